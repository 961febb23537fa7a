/*
 * Shows a dialog whose content is a MudNumpad bound to NumpadOptions. CanUsePercentage, Culture
 * and SubTitle are passed in, while Value and Percentage are bound both ways. The actions area
 * holds Cancel and Ok buttons. The numpad's own OnCancel and OnOk and these buttons call the same
 * inherited Cancel and Submit, so both routes close the dialog the same way. NumpadOptions must be
 * non-null whenever this renders.
 */
using System;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.CompilerServices;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace DalleRio.Application.Client.Components.Mud.Numpads;

public class MudNumpadDialog : MudNumpadDialogBase
{
    /// <summary>
    /// Each sequence number marks a fixed position for Blazor's diffing. They must stay constant
    /// and increasing in source order, so adding an element means giving it its own unused number
    /// rather than reusing one.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<MudDialog>(0);
        __builder.AddAttribute(1, "DialogContent", (RenderFragment)delegate(RenderTreeBuilder __builder2)
        {
            __builder2.OpenComponent<MudNumpad>(2);
            __builder2.AddAttribute(3, "CanUsePercentage", RuntimeHelpers.TypeCheck<bool>(NumpadOptions.CanUsePercentage));
            __builder2.AddAttribute(4, "Culture", RuntimeHelpers.TypeCheck<global::System.Globalization.CultureInfo>(NumpadOptions.Culture));
            __builder2.AddAttribute(5, "SubTitle", RuntimeHelpers.TypeCheck<string>(NumpadOptions.SubTitle));
            __builder2.AddAttribute(6, "OnCancel", RuntimeHelpers.TypeCheck<EventCallback>(EventCallback.Factory.Create(this, new Action(Cancel))));
            __builder2.AddAttribute(7, "OnOk", RuntimeHelpers.TypeCheck<EventCallback>(EventCallback.Factory.Create(this, new Action(Submit))));
            __builder2.AddAttribute(8, "Value", RuntimeHelpers.TypeCheck<decimal>(NumpadOptions.Value));
            // Each new value is written back into NumpadOptions.Value, so edits live on the
            // options object rather than in a field here. Because the callback is created with
            // this dialog as receiver, it also triggers a re-render of the dialog.
            __builder2.AddAttribute(9, "ValueChanged", RuntimeHelpers.TypeCheck<EventCallback<decimal>>(EventCallback.Factory.Create<decimal>(this, RuntimeHelpers.CreateInferredEventCallback(this, delegate(decimal __value) { NumpadOptions.Value = __value; }, NumpadOptions.Value))));
            __builder2.AddAttribute(10, "Percentage", RuntimeHelpers.TypeCheck<bool>(NumpadOptions.Percentage));
            // Same write-back for the percentage flag, keeping NumpadOptions.Percentage in step
            // with the numpad toggle.
            __builder2.AddAttribute(11, "PercentageChanged", RuntimeHelpers.TypeCheck<EventCallback<bool>>(EventCallback.Factory.Create<bool>(this, RuntimeHelpers.CreateInferredEventCallback(this, delegate(bool __value) { NumpadOptions.Percentage = __value; }, NumpadOptions.Percentage))));
            __builder2.CloseComponent();
        });
        __builder.AddAttribute(12, "DialogActions", (RenderFragment)delegate(RenderTreeBuilder __builder2)
        {
            __builder2.OpenComponent<MudButton>(13);
            // Runs the same Cancel as the numpad's OnCancel. The mouse arguments are ignored
            // because a parameterless Action is wrapped.
            __builder2.AddAttribute(14, "OnClick", RuntimeHelpers.TypeCheck<EventCallback<MouseEventArgs>>(EventCallback.Factory.Create<MouseEventArgs>(this, new Action(Cancel))));
            __builder2.AddAttribute(15, "Color", RuntimeHelpers.TypeCheck<Color>(Color.Error));
            __builder2.AddAttribute(16, "Variant", RuntimeHelpers.TypeCheck<Variant>(Variant.Outlined));
            __builder2.AddAttribute(17, "ChildContent", (RenderFragment)delegate(RenderTreeBuilder __builder3)
            {
                __builder3.AddContent(18, "Cancel");
            });
            __builder2.CloseComponent();
            // Whitespace between the two buttons keeps them visually separated.
            __builder2.AddMarkupContent(19, "\n        ");
            __builder2.OpenComponent<MudButton>(20);
            __builder2.AddAttribute(21, "Color", RuntimeHelpers.TypeCheck<Color>(Color.Primary));
            // Runs the same Submit as the numpad's OnOk, so both confirm paths behave alike.
            __builder2.AddAttribute(22, "OnClick", RuntimeHelpers.TypeCheck<EventCallback<MouseEventArgs>>(EventCallback.Factory.Create<MouseEventArgs>(this, new Action(Submit))));
            __builder2.AddAttribute(23, "ChildContent", (RenderFragment)delegate(RenderTreeBuilder __builder3)
            {
                __builder3.AddContent(24, "Ok");
            });
            __builder2.CloseComponent();
        });
        __builder.CloseComponent();
    }
}
