/*
 * Parameters for the order route dialog. The order and store coordinates are turned into PointF
 * values for the map, with longitude as X and latitude as Y.
 */
using DalleRio.Application.Localization.LanguageResources;
using DalleRio.Web.Components;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using System.Drawing;

namespace DalleRio.Web.Client.Pages.Order.OrderRoute;

public class OrderRouteBase : WebPageComponentBase
{
    [Parameter]
    public decimal OrderLat { get; set; }

    [Parameter]
    public decimal OrderLong { get; set; }

    [Parameter]
    public decimal StoreLat { get; set; }

    [Parameter]
    public decimal StoreLong { get; set; }

    [Parameter]
    public string ExternalOrderRouteData { get; set; }

    /// <summary>
    /// Casting from decimal to float keeps only about seven significant digits of each coordinate.
    /// </summary>
    protected PointF Point => new PointF((float)OrderLong, (float)OrderLat);

    protected PointF Route => new PointF((float)StoreLong, (float)StoreLat);
}
