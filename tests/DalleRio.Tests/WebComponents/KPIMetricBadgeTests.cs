/*
 * Renders KPIMetricBadge for None and for KitchenProduction with the same CDN paths. None should
 * render nothing, and KitchenProduction should render an image whose source is the path
 * BunnyCDNPublicPaths builds from the metric name and the svg extension.
 */
using Bunit;
using DalleRio.Application.Client.BunnyCDN;
using DalleRio.Tests.ClientComponents;
using DalleRio.Web.Components.Store.Setting.KPIMetricBadge;
using DalleRio.Web.Domain.Enums.KPIs;

namespace DalleRio.Tests.WebComponents;

public class KPIMetricBadgeTests : ClientComponentsContext
{
    [Fact]
    public void ABadgeShowsTheIconOfItsMetricAndNothingForNone()
    {
        var paths = new BunnyCDNPublicPaths("https://cdn.test");

        var none = Render<KPIMetricBadge>(p => p.Add(b => b.BunnyCDNPublicPaths, paths).Add(b => b.KPIMetricType, KPIMetricTypes.None));
        var kitchen = Render<KPIMetricBadge>(p => p.Add(b => b.BunnyCDNPublicPaths, paths).Add(b => b.KPIMetricType, KPIMetricTypes.KitchenProduction));

        // Trim lets whitespace in the markup pass as empty.
        Assert.Empty(none.Markup.Trim());
        Assert.Equal(paths.KPIMetricBadge("KitchenProduction", "svg"), kitchen.Find("img").GetAttribute("src"));
    }
}
