/*
 * Renders the amount field as one MudBlazor string text field bound to ValueString, so typed text
 * is parsed into a decimal in MudAmountInputBase and shown again in formatted form. The base's
 * parameters are passed through, and the adornment, validation and update timing are chosen here.
 */
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace DalleRio.Application.Client.Components.Mud.Inputs
{
    public class MudAmountInput : MudAmountInputBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<global::MudBlazor.MudTextField<string>>(0);
            __builder.AddAttribute(1, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<global::MudBlazor.Variant>>(Variant));
            __builder.AddAttribute(2, "OnKeyDown", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, OnKeyDown)));
            __builder.AddAttribute(3, "AutoFocus", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(AutoFocus));
            __builder.AddAttribute(4, "Class", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.String>(Class));
            // Validation is attached only when Validate is true. The NumpadValidator is created in
            // OnInitialized, which Blazor runs before the first render, so it is already set here.
            __builder.AddAttribute(5, "Validation", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(Validate ? Validator.Validation : null));
            __builder.AddAttribute(6, "Culture", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Globalization.CultureInfo>(Culture));
            // A percentage shows its adornment after the number, and any other amount shows it
            // before.
            __builder.AddAttribute(7, "Adornment", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Adornment>(Percentage ? Adornment.End : Adornment.Start));
            // Text given in AdornmentText wins. Otherwise the culture's currency symbol is shown,
            // for example "$" for en-US with the empty default.
            __builder.AddAttribute(8, "AdornmentText", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(AdornmentText.IsNotNullOrEmpty() ? AdornmentText : Culture.NumberFormat.CurrencySymbol));
            __builder.AddAttribute(9, "AdornmentColor", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Color>(AdornmentColor));
            __builder.AddAttribute(10, "Margin", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<global::MudBlazor.Margin>>(Margin));
            // Immediate with the 1000 ms debounce below makes the field report its text while the
            // user types, but only after a one-second pause, so the value is not re-parsed and
            // reformatted on every keystroke.
            __builder.AddAttribute(11, "Immediate", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
            __builder.AddAttribute(12, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(Disabled));
            __builder.AddAttribute(13, "DebounceInterval", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Double>(1000));
            __builder.AddAttribute(14, "Label", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(Label));
            __builder.AddAttribute(15, "FullWidth", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Nullable<global::System.Boolean>>(FullWidth));
            __builder.AddAttribute(16, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(ValueString));
            // Two-way binding: the field's new string goes through the ValueString setter, which
            // passes it to InputValueHasChangedAsync for parsing.
            __builder.AddAttribute(17, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => ValueString = __value, ValueString))));
            // Stores the rendered text field in Input, which the base uses to reset the field when
            // the text is cleared.
            __builder.AddComponentReferenceCapture(18, (__value) => {
            Input = (global::MudBlazor.MudTextField<System.String>)__value;
        }
        );
            __builder.CloseComponent();
        }


    }
}
