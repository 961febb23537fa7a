/*
 * Renders a full-screen page shell. It holds a theme provider fixed to the default theme and a
 * popover provider, then a layout that fills the viewport height with padding and hidden overflow,
 * with the routed page as its content.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Application.Client.Components.Mud.Layouts
{
    public class MudFullScreenLayout : LayoutComponentBase
    {
        /// <summary>
        /// Renders the Layout
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<MudBlazor.MudThemeProvider>(0);
            // The theme is always the default one, so this layout has no dark-mode switch.
            __builder.AddAttribute(1, "Theme", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.MudTheme>(DalleRioThemes.DefaultDalleRioTheme));
            __builder.CloseComponent();
            __builder.OpenComponent<MudBlazor.MudPopoverProvider>(2);
            __builder.CloseComponent();
            __builder.AddMarkupContent(2, "\n");
            __builder.OpenComponent<MudBlazor.MudLayout>(3);
            __builder.AddAttribute(4, "Style", "height:100vh;padding:10px");
            __builder.AddAttribute(5, "Class", "overflow-hidden mudLayout");
            __builder.AddAttribute(6, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                // Body is the current page's content, placed inside the layout so the fixed height
                // and hidden overflow apply to it.
                __builder2.AddContent(7, Body);
            }
            ));
            __builder.CloseComponent();
        }
    }
}
