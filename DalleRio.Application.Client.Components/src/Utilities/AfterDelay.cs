/*
 * Outputs the child content only once the inherited delay has set Render to true; until then it
 * renders nothing.
 */
using Microsoft.AspNetCore.Components;

namespace DalleRio.Application.Client.Components.Utilities;

public class AfterDelay : AfterDelayBase
{
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        if (this.Render)
        {
            __builder.AddContent(0, this.ChildContent);
        }
    }
}
