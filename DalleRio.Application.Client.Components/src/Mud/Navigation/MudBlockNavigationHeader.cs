/*
 * Renders the heading row of a navigation block: a MudItem holding an h4 MudText, with any extra
 * attributes the caller sets forwarded onto the item.
 */
using Microsoft.AspNetCore.Components;

namespace DalleRio.Application.Client.Components.Mud.Navigation
{
    public class MudBlockNavigationHeader : ComponentBase
    {
        [Parameter]
        public string Title { get; set; }
        
        [Parameter]
        public RenderFragment ChildContent { get; set; }

        [Parameter(CaptureUnmatchedValues = true)]
        public IDictionary<string, object> AdditionalAttributes { get; set; }

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<global::MudBlazor.MudItem>(0);
            // xs applies from the smallest breakpoint upward and no larger breakpoint is set, so
            // the header spans all twelve columns at every screen size.
            __builder.AddAttribute(1, "xs", (int)12);
            __builder.AddMultipleAttributes(2, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(AdditionalAttributes));
            __builder.AddAttribute(3, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
            {
                __builder2.OpenComponent<global::MudBlazor.MudText>(4);
                __builder2.AddAttribute(5, "Typo", global::MudBlazor.Typo.h4);
                __builder2.AddAttribute(6, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder3 =>
                {
                    // ChildContent takes precedence over Title; when both are given Title is not
                    // shown, and when neither is given the heading is empty.
                    if (ChildContent != null)
                    {
                        __builder3.AddContent(7, ChildContent);
                    }
                    else
                    {
                        __builder3.AddContent(8, Title);
                    }
                }
                ));
                __builder2.CloseComponent();
            }

            ));
            __builder.CloseComponent();
        }
    }
}
