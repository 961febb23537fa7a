/*
 * Shows a MudBlazor confirmation dialog with a header, a message, and a No and a Yes button, with
 * all texts taken from L by key. No calls CancelBtnClick, which cancels the hosting MudDialog, and
 * Yes calls ContinueBtnClick, which closes it. The code that opened the dialog therefore gets a
 * canceled result for No and a non-canceled result for Yes. The layout matches the email dialog,
 * except that the body is fixed text with no input.
 */
using System.ComponentModel.DataAnnotations;
using DalleRio.Application.Client;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Order.NewOrder;

public class NewOrderConfirmDialog : NewOrderConfirmDialogBase
{
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // Sequence numbers are fixed per frame so the renderer can match frames across renders.
        // Keep them unique and ascending when adding elements.
        __builder.OpenComponent<MudDialog>(0);
        __builder.AddAttribute(1, "Class", "dallerio-dialog");
        __builder.AddAttribute(2, "TitleContent", (RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) =>
        {
            __builder2.AddContent(3, L["DalleRio.Web.Client.Pages.Order.NewOrderConfirmDialog.Header"]);
        }));
        __builder.AddAttribute(4, "DialogContent", (RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) =>
        {
            __builder2.OpenComponent<MudPaper>(5);
            __builder2.AddAttribute(6, "Class", "my-7");
            __builder2.AddAttribute(7, "Elevation", 0);
            __builder2.AddAttribute(8, "ChildContent", (RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
            {
                // The message is plain text content, so any markup in the looked-up string is
                // shown literally.
                __builder3.AddContent(9, L["DalleRio.Web.Client.Pages.Order.NewOrderConfirmDialog.Message"]);
            }));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(10, "\n        ");
            __builder2.OpenComponent<MudPaper>(11);
            // justify-space-between puts No at the left edge and Yes at the right, with the free
            // space between them.
            __builder2.AddAttribute(12, "Class", "d-flex justify-space-between mt-5");
            __builder2.AddAttribute(13, "Elevation", 0);
            __builder2.AddAttribute(14, "ChildContent", (RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
            {
                __builder3.OpenComponent<MudButton>(15);
                __builder3.AddAttribute(16, "StartIcon", Icon.ChevronLeft.Solid);
                __builder3.AddAttribute(17, "Color", Color.Error);
                __builder3.AddAttribute(18, "Variant", Variant.Outlined);
                // CancelBtnClick is passed as a method group, which picks the Action overload. The
                // MudDialog.Cancel call it makes relies on the MudDialogInstance cascaded by the
                // dialog host.
                __builder3.AddAttribute(19, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, CancelBtnClick));
                __builder3.AddAttribute(20, "ChildContent", (RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) =>
                {
                    __builder4.OpenComponent<MudText>(21);
                    __builder4.AddAttribute(22, "ChildContent", (RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) =>
                    {
                        __builder5.AddContent(23, L["No"]);
                    }));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(24, "\n            ");
                __builder3.OpenComponent<MudButton>(25);
                __builder3.AddAttribute(26, "StartIcon", Icon.Check.Solid);
                __builder3.AddAttribute(27, "Color", Color.Success);
                __builder3.AddAttribute(28, "Variant", Variant.Outlined);
                // Close without data gives the caller a result that is not canceled and carries no
                // value.
                __builder3.AddAttribute(29, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ContinueBtnClick));
                __builder3.AddAttribute(30, "ChildContent", (RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) =>
                {
                    __builder4.OpenComponent<MudText>(31);
                    __builder4.AddAttribute(32, "ChildContent", (RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) =>
                    {
                        __builder5.AddContent(33, L["Yes"]);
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
