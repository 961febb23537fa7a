/*
 * Renders a dialog body on its own: a grid with one full-width item that shows Message as a
 * centered h6 heading, with margins above and below. Unlike the negative content, the grid has no
 * Justify setting. The centering comes from the item's flex classes.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace DalleRio.Application.Client.Components.Mud.Dialogs.DynamicContents
{
    public class MudNotificationDialogContent : MudNotificationDialogContentBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<MudBlazor.MudGrid>(0);
            __builder.AddAttribute(1, "ChildContent", (RenderFragment)((__builder2) =>
            {
                __builder2.OpenComponent<MudBlazor.MudItem>(2);
                __builder2.AddAttribute(3, "md", 12);
                // On a flex container, justify-center centers the text horizontally within the
                // full-width item.
                __builder2.AddAttribute(4, "Class", "d-flex justify-center mb-4 mt-4");
                __builder2.AddAttribute(5, "ChildContent", (RenderFragment)((__builder3) =>
                {
                    __builder3.OpenComponent<MudBlazor.MudText>(6);
                    __builder3.AddAttribute(7, "Typo", global::MudBlazor.Typo.h6);
                    __builder3.AddAttribute(8, "ChildContent", (RenderFragment)((__builder4) =>
                    {
                        __builder4.AddContent(9, Message);
                    }));
                    __builder3.CloseComponent();
                }));
                __builder2.CloseComponent();
            }));
            __builder.CloseComponent();
        }
    }
}
