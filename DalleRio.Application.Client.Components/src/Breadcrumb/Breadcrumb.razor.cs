/*
 * Renders the trail held by the injected breadcrumb service: a home link first, then, for each
 * link in ascending OrderIndex, a "/" separator followed by plain text for an active link or an
 * anchor to its Address. When Links is null or empty, only the home link is shown.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using System.Linq;

namespace DalleRio.Application.Client.Components.Breadcrumb
{
    public class Breadcrumb : BreadcrumbBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "nav-breadcrumb");
            builder.AddMarkupContent(2, "<a href=\"/\"><i class=\"fas fa-home\"></i></a>");
            if (BreadcrumbService.Links != null && BreadcrumbService.Links.Any())
            {
                // OrderBy is a stable sort, so links sharing an OrderIndex keep the order they
                // have in the list.
                foreach (var link in BreadcrumbService.Links.OrderBy(x => x.OrderIndex))
                {
                    builder.AddMarkupContent(3, "<span>/</span>");
                    if (link.IsActive)
                    {
                        builder.OpenElement(4, "span");
                        builder.AddContent(5, link.Title);
                        builder.CloseElement();
                    }
                    else
                    {
                        builder.OpenElement(6, "a");
                        builder.AddAttribute(7, "href", link.Address);
                        builder.AddContent(8, link.Title);
                        builder.CloseElement();
                    }
                }
            }
            builder.CloseElement();
        }
    }
}
