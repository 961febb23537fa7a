/*
 * Lays out a navigation block as a MudGrid whose content is the caller's ChildContent, with any
 * attributes not matched to a declared parameter forwarded onto the grid, such as a Class or Style
 * set by the caller.
 */
using Microsoft.AspNetCore.Components;

namespace DalleRio.Application.Client.Components.Mud.Navigation
{
    public class MudBlockNavigation : ComponentBase
    {
        [Parameter]
        public RenderFragment ChildContent { get; set; }

        [Parameter(CaptureUnmatchedValues = true)]
        public IDictionary<string, object> AdditionalAttributes { get; set; }

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<global::MudBlazor.MudGrid>(0);
            __builder.AddMultipleAttributes(1, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(AdditionalAttributes));
            __builder.AddAttribute(2, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
            {
                __builder2.AddContent(3, ChildContent);
            }
            ));
            __builder.CloseComponent();
        }
    }
}
