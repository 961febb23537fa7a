/*
 * Renders the route dialog by hand through the render tree builder. It puts a MudPaper with id
 * "map" inside a styled MudDialog, and a Map component in route view inside the paper. The Map
 * receives the order and store points and the route data from OrderRouteBase, a fullscreen option,
 * a size based on viewport height, and a marker icon path. The sequence numbers stay fixed for
 * each attribute so Blazor can diff renders.
 */
using DalleRio.Application.Client.Components.Maps;
using DalleRio.Application.Common;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;
using System.Drawing;

namespace DalleRio.Web.Client.Pages.Order.OrderRoute;

public class OrderRoute : OrderRouteBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudDialog>(0);
        builder.AddAttribute(1, "Class", "dallerio-dialog");
        builder.AddAttribute(2, "ContentClass", "pa-1");
        builder.AddAttribute(3, "DialogContent", (RenderFragment)(dialogBuilder =>
        {
            dialogBuilder.OpenComponent<MudPaper>(4);
            dialogBuilder.AddAttribute(5, "Elevation", (object)0);
            dialogBuilder.AddAttribute(6, "id", "map");
            dialogBuilder.AddAttribute(7, "ChildContent", (RenderFragment)(paperBuilder =>
            {
                paperBuilder.OpenComponent<Map>(8);
                // Point is the order's location and Route is the store's location, each boxed as a
                // nullable PointF to match the Map parameters.
                paperBuilder.AddAttribute(9, "Point", (object)(PointF?)Point);
                paperBuilder.AddAttribute(10, "Route", (object)(PointF?)Route);
                paperBuilder.AddAttribute(11, "RouteData", ExternalOrderRouteData);
                paperBuilder.AddAttribute(12, "ShowFullscreen", true);
                paperBuilder.AddAttribute(13, "ViewType", (object)MapViewType.Route);
                // Width is also based on viewport height, so the map stays square.
                paperBuilder.AddAttribute(14, "Style", "height:calc(100vh - 300px); width:calc(100vh - 300px);");
                paperBuilder.AddAttribute(15, "Icon", BunnyCDNPublicPaths.OpenLayerIcons("map-marker", "png"));
                paperBuilder.CloseComponent();
            }));
            dialogBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
