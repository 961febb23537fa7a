/*
 * Renders WarmingUp until the base class finishes warming up, then WarmedUp; nothing else is
 * drawn.
 */
using Microsoft.AspNetCore.Components.Rendering;

namespace DalleRio.Application.Client.Components.Services
{
    public class ApplicationWarmupEngine : ApplicationWarmupEngineBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.AddContent(0, IsWarmingUp ? WarmingUp : WarmedUp);
        }
    }
}
