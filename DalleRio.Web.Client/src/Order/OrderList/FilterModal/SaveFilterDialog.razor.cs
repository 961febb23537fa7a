/*
 * Renders the save-filter dialog: a MudDialog with a localized title, a required name field bound
 * two-way to the inherited Name, and a row that holds a Cancel button and a Save button. All
 * behaviour comes from the base class, and this type only builds the render tree. Each nested
 * RenderFragment lambda writes the child content of the component opened just before it.
 */
using Microsoft.AspNetCore.Components;

namespace DalleRio.Web.Client.Pages.Order.OrderList.FilterModal;

public class SaveFilterDialog : SaveFilterDialogBase
{
    /// <summary>
    /// The sequence numbers are fixed per position and not counters. Blazor's diff matches frames
    /// between renders by them, so they must stay unique and unchanged, and each OpenComponent
    /// needs a CloseComponent on the same builder.
    /// </summary>
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<MudBlazor.MudDialog>(0);
        __builder.AddAttribute(1, "Class", "dallerio-dialog");
        // TitleContent and DialogContent are MudDialog's content slots, and each one is a
        // RenderFragment with its own builder, so the frames written inside it belong to that
        // fragment.
        __builder.AddAttribute(2, "TitleContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            __builder2.AddContent(3, base.L["DalleRio.Web.Client.Filter.FilterPanel.Filter.SaveForm.Popup.Header.Text"]);
        }
        ));
        __builder.AddAttribute(4, "DialogContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            __builder2.OpenComponent<MudBlazor.MudPaper>(5);
            __builder2.AddAttribute(6, "Class", "my-7");
            // With Elevation 0 the paper renders flat, so it acts only as a wrapper for the my-7
            // vertical margin.
            __builder2.AddAttribute(7, "Elevation", ((int)(0)));
            __builder2.AddAttribute(8, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                __builder3.OpenComponent<MudBlazor.MudTextField<string>>(9);
                __builder3.AddAttribute(10, "Label", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(((string)(base.L["DalleRio.Web.Client.Filter.FilterPanel.Filter.SaveForm.Popup.Name.Field.Text"]))));
                // Passes a DataAnnotations RequiredAttribute, so the field shows the localized
                // message when its value is empty.
                __builder3.AddAttribute(11, "Validation", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<object>((new System.ComponentModel.DataAnnotations.RequiredAttribute() { ErrorMessage = (string)(base.L["DalleRio.Web.Client.Filter.FilterPanel.Filter.SaveForm.Popup.Name.Field.Text.Validation"]) })));
                // Value and ValueChanged form a two-way binding: the field shows Name, and the
                // lambda writes each edited value back into Name. The current Name value lets the
                // callback's type be inferred.
                __builder3.AddAttribute(12, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(this.Name));
                __builder3.AddAttribute(13, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<string>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => this.Name = __value, this.Name))));
                __builder3.CloseComponent();
            }
            ));
            __builder2.CloseComponent();
            // Whitespace text between the two papers; it renders no element.
            __builder2.AddMarkupContent(14, "\n        ");
            __builder2.OpenComponent<MudBlazor.MudPaper>(15);
            // These flex classes push the Cancel button to the left edge and the Save button to
            // the right.
            __builder2.AddAttribute(16, "Class", "d-flex justify-space-between mt-5");
            __builder2.AddAttribute(17, "Elevation", ((int)(0)));
            __builder2.AddAttribute(18, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                __builder3.OpenComponent<MudBlazor.MudButton>(19);
                __builder3.AddAttribute(20, "StartIcon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>((DalleRio.Application.Client.Icon.ChevronLeft.Solid)));
                __builder3.AddAttribute(21, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Color>(MudBlazor.Color.Error));
                __builder3.AddAttribute(22, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Variant>(MudBlazor.Variant.Outlined));
                // Creating the callback with this as its receiver makes Blazor re-render this
                // component after the inherited CancelBtnClick runs.
                __builder3.AddAttribute(23, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, CancelBtnClick)));
                // The button label is a MudText inside the button's ChildContent that shows the
                // localized Cancel text.
                __builder3.AddAttribute(24, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    __builder4.OpenComponent<MudBlazor.MudText>(25);
                    __builder4.AddAttribute(26, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                        __builder5.AddContent(27, base.L["DalleRio.Web.Client.Filter.FilterPanel.Filter.SaveForm.Popup.Cancel.Button.Text"]);
                    }
                    ));
                    __builder4.CloseComponent();
                }
                ));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(28, "\n            ");
                // The Save button mirrors Cancel but uses the success colour and the check icon,
                // and its click goes to ContinueBtnClick.
                __builder3.OpenComponent<MudBlazor.MudButton>(29);
                __builder3.AddAttribute(30, "StartIcon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>((DalleRio.Application.Client.Icon.Check.Solid)));
                __builder3.AddAttribute(31, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Color>(MudBlazor.Color.Success));
                __builder3.AddAttribute(32, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Variant>(MudBlazor.Variant.Outlined));
                __builder3.AddAttribute(33, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, ContinueBtnClick)));
                __builder3.AddAttribute(34, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    __builder4.OpenComponent<MudBlazor.MudText>(35);
                    __builder4.AddAttribute(36, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                        __builder5.AddContent(37, base.L["DalleRio.Web.Client.Filter.FilterPanel.Filter.SaveForm.Popup.Save.Button.Text"]);
                    }
                    ));
                    __builder4.CloseComponent();
                }
                ));
                __builder3.CloseComponent();
            }
            ));
            __builder2.CloseComponent();
        }
        ));
        __builder.CloseComponent();
    }
}
