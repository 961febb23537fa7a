/*
 * Shows a MudBlazor dialog that asks for an email address: a header, a text field bound two-way to
 * CustomerEmail and checked with EmailAddressAttribute, and a row holding a No and a Yes button.
 * Typing flows through ValueChanged into CustomerEmail, so CustomerEmail holds the field's current
 * text by the time either button's handler runs. No calls CancelBtnClick and Yes calls
 * ContinueBtnClick. Both handlers, like CustomerEmail, come from MailConfirmDialogBase.
 */
using System.ComponentModel.DataAnnotations;
using DalleRio.Application.Client;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Order.NewOrder;

public class MailConfirmDialog : MailConfirmDialogBase
{
    /// <summary>
    /// Each frame gets a fixed sequence number that the renderer uses to match frames between
    /// renders. When adding or moving elements, keep the numbers unique and ascending within this
    /// method, or the diffing becomes less efficient.
    /// </summary>
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<MudDialog>(0);
        __builder.AddAttribute(1, "Class", "dallerio-dialog");
        // TitleContent and DialogContent are RenderFragment slots. Each lambda builds its part
        // through its own builder, and only when MudDialog renders that slot.
        __builder.AddAttribute(2, "TitleContent", (RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) =>
        {
            __builder2.AddContent(3, L["DalleRio.Web.Client.Pages.Order.Piggy.Email.Dialog.Header"]);
        }));
        __builder.AddAttribute(4, "DialogContent", (RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) =>
        {
            __builder2.OpenComponent<MudPaper>(5);
            __builder2.AddAttribute(6, "Class", "my-7");
            __builder2.AddAttribute(7, "Elevation", 0);
            __builder2.AddAttribute(8, "ChildContent", (RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
            {
                __builder3.OpenComponent<MudTextField<string>>(9);
                __builder3.AddAttribute(10, "Label", (string)L["Email"]);
                // Validation takes the attribute itself: the field runs it on the value and shows
                // ErrorMessage when it fails. For example, "a@b" passes and "ab" fails, because
                // the check wants a single @ that is not at either end.
                __builder3.AddAttribute(11, "Validation", new EmailAddressAttribute { ErrorMessage = L["DalleRio.Web.Client.Pages.Employees.Employee.EmailValidation"] });
                __builder3.AddAttribute(12, "Value", (string)(CustomerEmail));
                // Value plus ValueChanged form the two-way binding. Each change assigns
                // CustomerEmail, and because the callback's receiver is this, the dialog rerenders
                // so that Value matches the new text.
                __builder3.AddAttribute(13, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>((object)this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback((object)this, __value => CustomerEmail = __value, (string)(CustomerEmail))));
                __builder3.CloseComponent();
            }));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(14, "\n        ");
            __builder2.OpenComponent<MudPaper>(15);
            // justify-space-between pushes the No button to the left edge and the Yes button to
            // the right.
            __builder2.AddAttribute(16, "Class", "d-flex justify-space-between mt-5");
            __builder2.AddAttribute(17, "Elevation", 0);
            __builder2.AddAttribute(18, "ChildContent", (RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
            {
                __builder3.OpenComponent<MudButton>(19);
                __builder3.AddAttribute(20, "StartIcon", Icon.ChevronLeft.Solid);
                __builder3.AddAttribute(21, "Color", global::MudBlazor.Color.Error);
                __builder3.AddAttribute(22, "Variant", global::MudBlazor.Variant.Outlined);
                // Wrapping the Action in an EventCallback with receiver this makes the dialog
                // rerender after CancelBtnClick returns.
                __builder3.AddAttribute(23, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<MouseEventArgs>((object)this, new Action(CancelBtnClick)));
                __builder3.AddAttribute(24, "ChildContent", (RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) =>
                {
                    __builder4.OpenComponent<MudText>(25);
                    __builder4.AddAttribute(26, "ChildContent", (RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) =>
                    {
                        __builder5.AddContent(27, L["No"]);
                    }));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(28, "\n            ");
                __builder3.OpenComponent<MudButton>(29);
                __builder3.AddAttribute(30, "StartIcon", Icon.Check.Solid);
                __builder3.AddAttribute(31, "Color", global::MudBlazor.Color.Success);
                __builder3.AddAttribute(32, "Variant", global::MudBlazor.Variant.Outlined);
                __builder3.AddAttribute(33, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<MouseEventArgs>((object)this, new Action(ContinueBtnClick)));
                __builder3.AddAttribute(34, "ChildContent", (RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) =>
                {
                    __builder4.OpenComponent<MudText>(35);
                    __builder4.AddAttribute(36, "ChildContent", (RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) =>
                    {
                        __builder5.AddContent(37, L["Yes"]);
                    }));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
            }));
            __builder2.CloseComponent();
        }));
        __builder.CloseComponent();
    }
}
