/*
 * Renders a dialog body without a dialog frame: a grid centered on the row, holding one full-width
 * item whose only content is Message as an h6 heading. It draws the same body as
 * MudNegativeDialog's content section, but as separate code, so a layout change in one does not
 * reach the other.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace DalleRio.Application.Client.Components.Mud.Dialogs.DynamicContents
{
    public class MudNegativeDialogContent : MudNegativeDialogContentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // Each integer passed to the builder is a sequence number that Blazor uses to match
            // frames between renders. Keep them unique and in source order.
            __builder.OpenComponent<MudBlazor.MudGrid>(0);
            __builder.AddAttribute(1, "Justify", global::MudBlazor.Justify.Center);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) =>
            {
                __builder2.OpenComponent<MudBlazor.MudItem>(3);
                __builder2.AddAttribute(4, "md", 12);
                __builder2.AddAttribute(5, "Class", "mb-4 mt-4");
                __builder2.AddAttribute(6, "ChildContent", (RenderFragment)((__builder3) =>
                {
                    __builder3.OpenComponent<MudBlazor.MudText>(7);
                    __builder3.AddAttribute(8, "Typo", global::MudBlazor.Typo.h6);
                    __builder3.AddAttribute(9, "ChildContent", (RenderFragment)((__builder4) =>
                    {
                        __builder4.AddContent(10, Message);
                    }));
                    __builder3.CloseComponent();
                }));
                __builder2.CloseComponent();
            }));
            __builder.CloseComponent();
        }
    }
}
