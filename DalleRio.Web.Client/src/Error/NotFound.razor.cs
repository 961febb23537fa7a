/*
 * Serves the /404 route inside the full-screen layout and renders one fixed markup block telling
 * the visitor that the requested page does not exist.
 */
using DalleRio.Application.Client.Components.Mud.Layouts;
using DalleRio.Web.Client.Shared;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace DalleRio.Web.Client.Pages.Error;

[Layout(typeof(MudFullScreenLayout))]
[Route("/404")]
public class NotFound : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.AddMarkupContent(0, "<div class=\"component\"><h3>This is not the web page you are looking for.</h3></div>");
    }
}
