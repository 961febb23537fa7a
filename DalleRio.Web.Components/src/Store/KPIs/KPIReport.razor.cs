/*
 * Renders a KPI report page by building the Blazor render tree by hand. A paper container holds a
 * grid of filter dropdowns and date pickers, followed by the report component for the selected
 * report type. Each filter control writes its choice directly into inherited state (report type,
 * comparison mode, time span, start and end dates) through a callback. The next render reads that
 * state back, both to decide which filters to show and to pass parameters to the chosen report.
 * BuildSelect and BuildDatePicker wrap each control in a region, so their internal sequence
 * numbers can restart at zero.
 */
using System.Linq.Expressions;
using DalleRio.Web.Components.Store.KPIs.CourierReport;
using DalleRio.Web.Components.Store.KPIs.ManagementReport;
using DalleRio.Web.Components.Store.KPIs.ProductionReport;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Enums.KPIs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace DalleRio.Web.Components.Store.KPIs;

public class KPIReport : KPIReportBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudPaper>(0);
        builder.AddAttribute(1, "Style", "height:var(--mud-content-height); overflow-x:scroll;");
        builder.AddAttribute(2, "Class", "pa-10");
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(paper =>
        {
            paper.OpenComponent<MudGrid>(4);
            // The filters become the grid's child content, while the selected report is rendered
            // after the grid inside the same paper, so every report appears below the filter row.
            paper.AddAttribute(5, "ChildContent", (RenderFragment)BuildFilters);
            paper.CloseComponent();
            BuildSelectedReport(paper);
        }));
        builder.CloseComponent();
    }

    private void BuildFilters(RenderTreeBuilder grid)
    {
        BuildSelect(grid, 0, L["DalleRio.Web.Components.Store.KPIs.KPIView"],
            SelectedKPIReportType, value => SelectedKPIReportType = value, KPIReportTypeList);

        // Management shows only the comparison dropdown, and the early return keeps the courier
        // filters out. Each filter passes a distinct outer sequence (0 to 4), so its region stays
        // stable while other filters appear or disappear.
        if (SelectedKPIReportType == KPIReportTypes.Management)
        {
            BuildSelect(grid, 1, L["DalleRio.Web.Components.Store.KPIs.CompareDataWith"],
                SelectedKPIManagementCompareDataWithType, value => SelectedKPIManagementCompareDataWithType = value, KPICompareDataWithTypeList);
            return;
        }

        if (SelectedKPIReportType == KPIReportTypes.Couriers)
        {
            BuildSelect(grid, 2, L["DalleRio.Web.Components.Store.KPIs.TimeSpan"],
                SelectedKPICourierReportTimeSpanType, value => SelectedKPICourierReportTimeSpanType = value, KPICourierReportTimeSpanTypeList);

            // The two date pickers appear only for the between-two-dates time span. Other spans
            // render just the span dropdown.
            if (SelectedKPICourierReportTimeSpanType == KPICourierReportTimeSpanTypes.BetweenTwoDate)
            {
                // The start picker has no lower bound and cannot go past the chosen EndDate.
                BuildDatePicker(grid, 3, false, null, EndDate, StartDate, value => StartDate = value);
                // The end picker is bounded by StartDate and today. For example, with StartDate on
                // the 3rd and today the 10th, only the 3rd through the 10th can be chosen.
                BuildDatePicker(grid, 4, true, StartDate, DateTime.Now.Date, EndDate, value => EndDate = value);
            }
        }
    }

    /// <summary>
    /// Renders a localized enum dropdown in a responsive grid cell (full width on small screens, 2
    /// of 12 columns from md up). The region scopes sequence numbers 0 to 14, so several calls can
    /// share one parent builder.
    /// </summary>
    private void BuildSelect<T>(RenderTreeBuilder builder, int sequence, string label, T value, Action<T> valueChanged, IEnumerable<T> items) where T : Enum
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudItem>(0);
        builder.AddAttribute(1, "xs", 12);
        builder.AddAttribute(2, "md", 2);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(item =>
        {
            item.OpenComponent<MudSelect<T>>(4);
            item.AddAttribute(5, "Variant", Variant.Outlined);
            item.AddAttribute(6, "Immediate", true);
            item.AddAttribute(7, "Label", label);
            item.AddAttribute(8, "Value", value);
            // Creating the callback with this as receiver makes the component re-render after the
            // setter runs. That re-render rebuilds the filters and swaps or updates the report.
            item.AddAttribute(9, "ValueChanged", EventCallback.Factory.Create<T>(this, valueChanged));
            item.AddAttribute(10, "ChildContent", (RenderFragment)(select =>
            {
                foreach (var option in items)
                {
                    select.OpenComponent<MudSelectItem<T>>(11);
                    select.AddAttribute(12, "Value", option);
                    select.AddAttribute(13, "ChildContent", (RenderFragment)(text =>
                        text.AddContent(14, (string)L[EnumExtensions.GetFullyQualifiedName(option)])));
                    select.CloseComponent();
                }
            }));
            item.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// The cell is half width on small screens and 1 column from md up. Date and bounds come in as
    /// nullable values, and changes are pushed back through dateChanged.
    /// </summary>
    private void BuildDatePicker(RenderTreeBuilder builder, int sequence, bool hasMinDate, DateTime? minDate, DateTime? maxDate, DateTime? date, Action<DateTime?> dateChanged)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudItem>(0);
        builder.AddAttribute(1, "xs", 6);
        builder.AddAttribute(2, "md", 1);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(item =>
        {
            item.OpenComponent<MudDatePicker>(4);
            item.AddAttribute(5, "Culture", StoreCulture);
            item.AddAttribute(6, "DisableToolbar", true);
            // MinDate is added only when requested, so the start picker leaves MudDatePicker's own
            // lower bound in place.
            if (hasMinDate)
            {
                item.AddAttribute(7, "MinDate", minDate);
            }
            item.AddAttribute(8, "MaxDate", maxDate);
            item.AddAttribute(9, "Date", date);
            item.AddAttribute(10, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, dateChanged));
            item.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    private void BuildSelectedReport(RenderTreeBuilder builder)
    {
        // Each report uses its own sequence range (10s, 20s, 30s), so changing the report type
        // makes the diff replace the component instead of reusing it. Any report type other than
        // these three throws during render.
        switch (SelectedKPIReportType)
        {
            case KPIReportTypes.Production:
                builder.OpenComponent<KPIProduction>(10);
                builder.AddAttribute(11, "OrganisationId", OrganisationId);
                builder.AddAttribute(12, "StoreId", StoreId);
                builder.AddAttribute(13, "GaugeOptionColors", GaugeOptionColors);
                builder.CloseComponent();
                return;
            case KPIReportTypes.Management:
                builder.OpenComponent<KPIManagement>(20);
                builder.AddAttribute(21, "OrganisationId", OrganisationId);
                builder.AddAttribute(22, "StoreId", StoreId);
                builder.AddAttribute(23, "GaugeOptionColors", GaugeOptionColors);
                builder.AddAttribute(24, "SelectedKPIManagementCompareDataWithType", SelectedKPIManagementCompareDataWithType);
                builder.AddAttribute(25, "StoreCultureInfo", StoreCulture);
                builder.CloseComponent();
                return;
            case KPIReportTypes.Couriers:
                builder.OpenComponent<KPICourierReport>(30);
                builder.AddAttribute(31, "OrganisationId", OrganisationId);
                builder.AddAttribute(32, "StoreId", StoreId);
                builder.AddAttribute(33, "GaugeOptionColors", GaugeOptionColors);
                builder.AddAttribute(34, "BunnyCdnPublicBaseUrl", BunnyCdnPublicBaseUrl);
                builder.AddAttribute(35, "IsLoggedAdmin", IsLoggedAdmin);
                builder.AddAttribute(36, "SelectedKPICourierReportTimeSpanType", SelectedKPICourierReportTimeSpanType);
                builder.AddAttribute(37, "StartDate", StartDate);
                builder.AddAttribute(38, "EndDate", EndDate);
                builder.CloseComponent();
                return;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }
}
