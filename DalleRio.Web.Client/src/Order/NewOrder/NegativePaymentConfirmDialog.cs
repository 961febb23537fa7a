/*
 * Shows a MudBlazor dialog whose header and body are the Title and Message values from
 * NegativePaymentConfirmDialogBase, followed by a single Ok button on the right that calls
 * ContinueBtnClick. The markup has no No or cancel button, so the only choice it offers is to
 * acknowledge the message.
 */
using DalleRio.Application.Client;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Order.NewOrder;

public class NegativePaymentConfirmDialog : NegativePaymentConfirmDialogBase
{
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<MudDialog>(0);
        __builder.AddAttribute(1, "Class", "dallerio-dialog");
        __builder.AddAttribute(2, "TitleContent", (RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) =>
        {
            // Title goes in as text content, so any HTML tags in it show as literal text rather
            // than being parsed as markup.
            __builder2.AddContent(3, Title);
        }));
        __builder.AddAttribute(4, "DialogContent", (RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) =>
        {
            __builder2.OpenComponent<MudPaper>(5);
            __builder2.AddAttribute(6, "Class", "my-7");
            __builder2.AddAttribute(7, "Elevation", 0);
            __builder2.AddAttribute(8, "ChildContent", (RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
            {
                // Message is rendered the same way, and a null Message renders nothing here.
                __builder3.AddContent(9, Message);
            }));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(10, "\n        ");
            // This is a row stack with its items aligned to the end. The MudSpacer below takes the
            // free width, which leaves the Ok button at the right edge.
            __builder2.OpenComponent<MudStack>(11);
            __builder2.AddAttribute(12, "Row", (bool)(true));
            __builder2.AddAttribute(13, "AlignItems", (System.Nullable<AlignItems>)AlignItems.End);
            __builder2.AddAttribute(14, "ChildContent", (RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
            {
                __builder3.OpenComponent<global::MudBlazor.MudSpacer>(15);
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(16, "\n            ");
                __builder3.OpenComponent<MudButton>(17);
                __builder3.AddAttribute(18, "StartIcon", Icon.Check.Solid);
                __builder3.AddAttribute(19, "Color", global::MudBlazor.Color.Success);
                __builder3.AddAttribute(20, "Variant", global::MudBlazor.Variant.Outlined);
                // The callback's receiver is this, so the dialog rerenders after ContinueBtnClick
                // returns.
                __builder3.AddAttribute(21, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<MouseEventArgs>((object)this, new Action(ContinueBtnClick)));
                __builder3.AddAttribute(22, "ChildContent", (RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) =>
                {
                    __builder4.OpenComponent<MudText>(23);
                    __builder4.AddAttribute(24, "ChildContent", (RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) =>
                    {
                        __builder5.AddContent(25, L["Ok"]);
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
