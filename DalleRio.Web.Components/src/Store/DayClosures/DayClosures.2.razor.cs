/*
 * Renders a MudBlazor data grid of day closures by building the render tree by hand. The rows,
 * loading flag, height, localizer and report actions all come from DayClosuresBase.
 * BuildRenderTree sets up the grid and hands it two fragments, one for the empty state and one for
 * the columns. The last column renders a per-row menu through BuildActions, BuildMenuItems,
 * BuildMenuItem and BuildItemContent, and each captured row item feeds its Sequence, or itself,
 * into the download and regenerate handlers. Every sequence number is a fixed literal or an offset
 * from one, and they are kept distinct so the renderer can match frames between renders.
 */
using System;
using System.Linq.Expressions;
using DalleRio.Identity.Domain;
using DalleRio.Web.Domain.Models.Resources;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace DalleRio.Web.Components.Store.DayClosures;

public class DayClosures : DayClosuresBase
{
    /// <summary>
    /// Prepended to component-specific localizer keys; shared keys such as NoRecords, Action and
    /// the not-authorized text are looked up without it.
    /// </summary>
    private const string KeyPrefix = "DalleRio.Web.Components.Store.DayClosures.DayClosures.";

    /// <summary>
    /// SVG path markup passed as the menu button's Icon.
    /// </summary>
    private const string MenuIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M7 10l5 5 5-5z\"/>";

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudDataGrid<DayClosure>>(0);
        builder.AddAttribute(1, "Items", this.DayClosures);
        builder.AddAttribute(2, "Loading", IsLoading);
        builder.AddAttribute(3, "Height", GridHeight);
        builder.AddAttribute(4, "Breakpoint", Breakpoint.Sm);
        builder.AddAttribute(5, "ShowColumnOptions", true);
        builder.AddAttribute(6, "Bordered", true);
        builder.AddAttribute(7, "FixedHeader", true);
        builder.AddAttribute(8, "Virtualize", true);
        builder.AddAttribute(9, "Hideable", true);
        builder.AddAttribute(10, "Striped", true);
        builder.AddAttribute(11, "Dense", true);
        builder.AddAttribute(12, "Hover", true);
        // Sequence numbers jump from 13 to 18 here because 14 to 17 are used inside
        // BuildNoRecords; numbers stay distinct across all the fragment methods.
        builder.AddAttribute(13, "NoRecordsContent", (RenderFragment)BuildNoRecords);
        builder.AddAttribute(18, "Columns", (RenderFragment)BuildColumns);
        builder.CloseComponent();
    }

    private void BuildNoRecords(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudText>(14);
        builder.AddAttribute(15, "Class", "mx-auto my-5");
        builder.AddAttribute(16, "ChildContent", (RenderFragment)(text => text.AddContent(17, (string)L["NoRecords"])));
        builder.CloseComponent();
    }

    private void BuildColumns(RenderTreeBuilder builder)
    {
        builder.OpenComponent<PropertyColumn<DayClosure, int>>(19);
        // The expression lets the grid read this row value for display and sorting.
        builder.AddAttribute(20, "Property", (Expression<Func<DayClosure, int>>)(x => x.Sequence));
        builder.AddAttribute(21, "Title", (string)L[KeyPrefix + "Sequence"]);
        builder.CloseComponent();
        builder.AddMarkupContent(22, "\n        ");

        builder.OpenComponent<TemplateColumn<DayClosure>>(23);
        builder.AddAttribute(24, "Title", (string)L[KeyPrefix + "StartDate"]);
        // A template column is used because the value comes from GetDayClosureStartDate rather
        // than a single property; context.Item is the row being rendered.
        builder.AddAttribute(25, "CellTemplate", (RenderFragment<CellContext<DayClosure>>)(context => cell =>
            cell.AddContent(26, GetDayClosureStartDate(context.Item))));
        builder.CloseComponent();
        builder.AddMarkupContent(27, "\n        ");

        builder.OpenComponent<PropertyColumn<DayClosure, DateTime>>(28);
        builder.AddAttribute(29, "Property", (Expression<Func<DayClosure, DateTime>>)(x => x.CreatedAt));
        builder.AddAttribute(30, "Title", (string)L[KeyPrefix + "EndDate"]);
        builder.CloseComponent();
        builder.AddMarkupContent(31, "\n        ");

        builder.OpenComponent<PropertyColumn<DayClosure, string>>(32);
        builder.AddAttribute(33, "Property", (Expression<Func<DayClosure, string>>)(x => x.Remark));
        builder.AddAttribute(34, "Title", (string)L[KeyPrefix + "Remark"]);
        builder.CloseComponent();
        builder.AddMarkupContent(35, "\n        ");

        builder.OpenComponent<TemplateColumn<DayClosure>>(36);
        builder.AddAttribute(37, "Title", (string)L["Action"]);
        // With hiding turned off, the row menu stays reachable even though the grid lets users
        // hide the other columns.
        builder.AddAttribute(38, "Hideable", (bool?)false);
        builder.AddAttribute(39, "Sortable", (bool?)false);
        // Each cell passes its own row item, so the menu's actions always target that row.
        builder.AddAttribute(40, "CellTemplate", (RenderFragment<CellContext<DayClosure>>)(context => cell => BuildActions(cell, context.Item)));
        builder.CloseComponent();
    }

    private void BuildActions(RenderTreeBuilder builder, DayClosure item)
    {
        builder.OpenComponent<MudStack>(41);
        builder.AddAttribute(42, "Row", true);
        builder.AddAttribute(43, "Spacing", 1);
        builder.AddAttribute(44, "ChildContent", (RenderFragment)(stack =>
        {
            stack.OpenComponent<MudMenu>(45);
            stack.AddAttribute(46, "Variant", Variant.Outlined);
            stack.AddAttribute(47, "Icon", MenuIcon);
            stack.AddAttribute(48, "Color", Color.Default);
            stack.AddAttribute(49, "ChildContent", (RenderFragment)(menu => BuildMenuItems(menu, item)));
            stack.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void BuildMenuItems(RenderTreeBuilder builder, DayClosure item)
    {
        // Each BuildMenuItem call uses seven sequence numbers, from its base up to base + 6. The
        // item starting at 50 covers 50 to 56, so the whitespace after it takes 57 and the next
        // item starts at 58.
        BuildMenuItem(builder, 50, _ => DownloadReport(item.Sequence, DayClosureReportTypes.ZReport),
            DalleRio.Application.Client.Icon.FileDownload.Solid, "DownloadZReport");
        builder.AddMarkupContent(57, "\n                        ");
        BuildMenuItem(builder, 58, _ => DownloadReport(item.Sequence, DayClosureReportTypes.PaymentsOverview),
            DalleRio.Application.Client.Icon.FileDownload.Solid, "DownloadPaymentsOverviewReport");
        builder.AddMarkupContent(65, "\n                        ");
        BuildMenuItem(builder, 66, _ => DownloadReport(item.Sequence, DayClosureReportTypes.WorkedShifts),
            DalleRio.Application.Client.Icon.FileDownload.Solid, "DownloadWorkedShiftsReport");
        builder.AddMarkupContent(73, "\n                        ");
        BuildMenuItem(builder, 74, _ => DownloadReport(item.Sequence, DayClosureReportTypes.CashStatements),
            DalleRio.Application.Client.Icon.FileDownload.Solid, "DownloadCashStatementReport");
        builder.AddMarkupContent(81, "\n                        ");
        BuildMenuItem(builder, 82, _ => RegenerateReports(item),
            DalleRio.Application.Client.Icon.Cog.Solid, "RegenerateReports");

        // Users allowed to regenerate raw data get an active item, and the method returns early.
        // Otherwise the same icon and label appear as a disabled item inside a tooltip showing the
        // not-authorized text, so the menu lists the same entries either way.
        if (CanRegenerateRawData)
        {
            BuildMenuItem(builder, 89, _ => RegenerateRawData(item),
                DalleRio.Application.Client.Icon.Cog.Solid, "RegenerateRawData");
            return;
        }

        builder.OpenComponent<MudTooltip>(96);
        builder.AddAttribute(97, "Text", (string)L["DalleRio.Common.Text.NotAuthorized"]);
        builder.AddAttribute(98, "ChildContent", (RenderFragment)(tooltip =>
        {
            tooltip.OpenComponent<MudMenuItem>(99);
            tooltip.AddAttribute(100, "Disabled", true);
            tooltip.AddAttribute(101, "ChildContent", (RenderFragment)(content =>
                BuildItemContent(content, 102, DalleRio.Application.Client.Icon.Cog.Solid, "RegenerateRawData")));
            tooltip.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Emits a clickable menu item. Its frames sit at sequence for the item, sequence + 1 for the
    /// click handler, sequence + 2 for its content, and sequence + 3 onward for the icon and text.
    /// </summary>
    private void BuildMenuItem(RenderTreeBuilder builder, int sequence, Func<EventArgs, System.Threading.Tasks.Task> action, string icon, string textKey)
    {
        builder.OpenComponent<MudMenuItem>(sequence);
        // Creating the callback with this as its receiver routes the click through this component,
        // so the component re-renders after the returned task finishes; every caller ignores the
        // event args.
        builder.AddAttribute(sequence + 1, "OnClick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, action));
        builder.AddAttribute(sequence + 2, "ChildContent", (RenderFragment)(content =>
            BuildItemContent(content, sequence + 3, icon, textKey)));
        builder.CloseComponent();
    }

    /// <summary>
    /// Writes an icon followed by the localized text for KeyPrefix + textKey. Sequence through
    /// sequence + 2 go to the icon component and its attributes, and sequence + 3 goes to the text.
    /// </summary>
    private void BuildItemContent(RenderTreeBuilder builder, int sequence, string icon, string textKey)
    {
        builder.OpenComponent<MudIcon>(sequence);
        builder.AddAttribute(sequence + 1, "Icon", icon);
        builder.AddAttribute(sequence + 2, "Class", "mr-2");
        builder.CloseComponent();
        builder.AddContent(sequence + 3, (string)L[KeyPrefix + textKey]);
    }
}
