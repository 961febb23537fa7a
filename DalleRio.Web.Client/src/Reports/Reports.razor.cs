/*
 * Serves /reports by rendering ReportsPage. It passes down the store and organisation ids, the
 * store's culture and time zone, and OnRowClick as the row-click callback.
 */
using DalleRio.Web.Components.Store.Reports;
using DalleRio.Web.Domain.Models.Views;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace DalleRio.Web.Client.Pages.Reports;

[Route("/reports")]
public class Reports : ReportsBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<ReportsPage>(0);
        builder.AddAttribute(1, "StoreId", StoreId);
        builder.AddAttribute(2, "OrganisationId", OrganisationId);
        // Row clicks in ReportsPage come back to OnRowClick in the base class, which opens the
        // order detail dialog.
        builder.AddAttribute(3, "RowClick", EventCallback.Factory.Create<ExternalOrderListViewModel>(this, OnRowClick));
        builder.AddAttribute(4, "StoreCultureInfo", StoreCultureInfo);
        builder.AddAttribute(5, "TimeZoneInfo", StoreTimeZone);
        builder.CloseComponent();
    }
}
