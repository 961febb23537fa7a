using DalleRio.Web.Components.Store.KPIs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace DalleRio.Web.Client.Pages.Reports;

/// <summary>
/// The page itself only forwards store context and the CDN address to the shared KPI report
/// component.
/// </summary>
[Route("/kpi-reports")]
public class KPIReports : ReportsBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The report's parts load their store's reports on their first render: it is made once the store is read.
        if (StoreId == Guid.Empty)
        {
            return;
        }

        builder.OpenComponent<KPIReport>(0);
        builder.AddAttribute(1, "OrganisationId", OrganisationId);
        builder.AddAttribute(2, "StoreId", StoreId);
        builder.AddAttribute(3, "StoreCulture", StoreCultureInfo);
        builder.AddAttribute(4, "BunnyCdnPublicBaseUrl", BunnyCdnUrlsOptions.PublicBaseUrl);
        builder.CloseComponent();
    }
}
