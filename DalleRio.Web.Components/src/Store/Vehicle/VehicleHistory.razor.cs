/*
 * Draws, in code, a dialog that shows the usage history of one vehicle in one selected week as a
 * sortable, filterable table. BuildRenderTree opens a MudDialog whose content is built by
 * BuildDialogContent, which in turn delegates to small builder methods for the intro text, the
 * toolbar (vehicle and week pickers, edit, print and search), the table and the close button. The
 * pickers and the search box write back into the base class's SelectedVehicle, SelectedVehicleDate
 * and SearchTerm, and the table reads FilteredVehicleHistory and FilterFunc from there. Every
 * nested fragment keeps its own sequence numbering starting at 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalleRio.Application.Client.Components.Buttons;
using DalleRio.Application.Common;
using DalleRio.Web.Components.Store.Vehicle.Model;
using DalleRio.Web.Domain.Models.Resources;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using VehicleResource = DalleRio.Web.Domain.Models.Resources.Vehicle;

namespace DalleRio.Web.Components.Store.Vehicle
{
    [Route("/history")]
    public class VehicleHistory : VehicleHistoryBase
    {
        /// <summary>
        /// Prefix joined to short suffixes to form the localization keys looked up through L, so
        /// every text here comes from the same resource group.
        /// </summary>
        private const string KeyPrefix = "DalleRio.Web.Client.Pages.Vehicle.VehicleHistory.";
        private const string SortLabelStyle = "width:100px";

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The style block is emitted inside the component, so the rule hiding MudTable's
            // built-in toolbar applies only while this dialog is rendered; search and actions are
            // supplied by BuildToolbar instead.
            builder.AddMarkupContent(0, "<style>\n    .mud-toolbar.mud-toolbar-gutters.mud-table-toolbar {\n        display: none;\n    }\n</style>\n");
            builder.OpenComponent<MudDialog>(1);
            builder.AddAttribute(2, "Class", "dallerio-dialog");
            builder.AddAttribute(3, "Style", "min-width:1100px");
            builder.AddAttribute(4, "DialogContent", new RenderFragment(BuildDialogContent));
            builder.CloseComponent();
        }

        /// <summary>
        /// Sequence numbers advance in steps of 10 because AddBodyText and BuildHistoryTable use
        /// offsets from the number they receive; AddBodyText(…, 10, …) takes 10, 11 and 12, so the
        /// next block can safely start at 20.
        /// </summary>
        private void BuildDialogContent(RenderTreeBuilder builder)
        {
            AddBodyText(builder, 0, KeyPrefix + "Body1");
            AddBodyText(builder, 10, KeyPrefix + "Body2");

            builder.OpenComponent<MudGrid>(20);
            builder.AddAttribute(21, "ChildContent", new RenderFragment(BuildToolbar));
            builder.CloseComponent();

            builder.OpenComponent<MudSpacer>(30);
            builder.CloseComponent();

            // BuildHistoryTable takes sequence + 0 up to sequence + 10, so passing 40 uses 40 to
            // 50, and the close button starts at 60 to stay clear of that range.
            BuildHistoryTable(builder, 40);

            builder.OpenComponent<MudButton>(60);
            builder.AddAttribute(61, "Class", "mt-2");
            builder.AddAttribute(62, "Variant", Variant.Filled);
            builder.AddAttribute(63, "Style", "float: right;margin-bottom: 5px;");
            builder.AddAttribute(64, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => CloseAsync()));
            builder.AddAttribute(65, "Color", Color.Primary);
            builder.AddAttribute(66, "ChildContent", new RenderFragment(text => text.AddContent(0, L["Close"].Value)));
            builder.CloseComponent();
        }

        /// <summary>
        /// Renders one paragraph of localized body text; it takes sequence, sequence + 1 and
        /// sequence + 2, so each caller must leave at least three free numbers.
        /// </summary>
        private void AddBodyText(RenderTreeBuilder builder, int sequence, string key)
        {
            builder.OpenComponent<MudText>(sequence);
            builder.AddAttribute(sequence + 1, "Typo", Typo.body1);
            builder.AddAttribute(sequence + 2, "ChildContent", new RenderFragment(text => text.AddContent(0, L[key].Value)));
            builder.CloseComponent();
        }

        /// <summary>
        /// Lays out the toolbar as grid items with md widths 3 + 3 + 1 + 1 + 2, with a MudSpacer
        /// between the edit and print items.
        /// </summary>
        private void BuildToolbar(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudItem>(0);
            builder.AddAttribute(1, "md", 3);
            builder.AddAttribute(2, "ChildContent", new RenderFragment(BuildVehicleSelect));
            builder.CloseComponent();

            builder.OpenComponent<MudItem>(10);
            builder.AddAttribute(11, "md", 3);
            builder.AddAttribute(12, "ChildContent", new RenderFragment(BuildWeekSelect));
            builder.CloseComponent();

            builder.OpenComponent<MudItem>(20);
            builder.AddAttribute(21, "md", 1);
            builder.AddAttribute(22, "ChildContent", new RenderFragment(BuildEditButton));
            builder.CloseComponent();

            builder.OpenComponent<MudSpacer>(30);
            builder.CloseComponent();

            builder.OpenComponent<MudItem>(40);
            builder.AddAttribute(41, "md", 1);
            builder.AddAttribute(42, "Class", "mr-10");
            builder.AddAttribute(43, "ChildContent", new RenderFragment(BuildPrintButton));
            builder.CloseComponent();

            builder.OpenComponent<MudItem>(50);
            builder.AddAttribute(51, "md", 2);
            builder.AddAttribute(52, "ChildContent", new RenderFragment(BuildSearchField));
            builder.CloseComponent();
        }

        private void BuildVehicleSelect(RenderTreeBuilder builder)
        {
            // Both SelectedValuesChanged and ValueChanged are wired up: the second stores the
            // chosen vehicle directly, the first hands it to SetSelectedVehicle. FirstOrDefault
            // passes null when the selection set is empty.
            builder.OpenComponent<MudSelect<VehicleResource>>(0);
            builder.AddAttribute(1, "SelectedValuesChanged", EventCallback.Factory.Create<IEnumerable<VehicleResource>>(this, vehicles => SetSelectedVehicle(vehicles.FirstOrDefault())));
            builder.AddAttribute(2, "Label", L[KeyPrefix + "ChoiseVehicle"].Value);
            builder.AddAttribute(3, "Value", SelectedVehicle);
            builder.AddAttribute(4, "ValueChanged", EventCallback.Factory.Create<VehicleResource>(this, vehicle => SelectedVehicle = vehicle));
            builder.AddAttribute(5, "ChildContent", new RenderFragment(options =>
            {
                // An item with no Value carries the default, null, so the user can go back to
                // having no vehicle selected, which makes the table show the "please select"
                // message.
                options.OpenComponent<MudSelectItem<VehicleResource>>(0);
                options.CloseComponent();

                // Each loop pass reuses sequence numbers 1 to 3; Blazor allows repeated numbers
                // inside a loop because they mark the same source position.
                foreach (var vehicle in Vehicles)
                {
                    options.OpenComponent<MudSelectItem<VehicleResource>>(1);
                    options.AddAttribute(2, "Value", vehicle);
                    options.AddAttribute(3, "ChildContent", new RenderFragment(label => label.AddContent(0, vehicle.Name)));
                    options.CloseComponent();
                }
            }));
            builder.CloseComponent();
        }

        private void BuildWeekSelect(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudSelect<Week>>(0);
            // Works like the vehicle picker: the first week in the selection set, or null, goes to
            // SetSelectedVehicleDate, while ValueChanged stores the value directly.
            builder.AddAttribute(1, "SelectedValuesChanged", EventCallback.Factory.Create<IEnumerable<Week>>(this, weeks => SetSelectedVehicleDate(weeks.FirstOrDefault())));
            builder.AddAttribute(2, "Value", SelectedVehicleDate);
            builder.AddAttribute(3, "ValueChanged", EventCallback.Factory.Create<Week>(this, week => SelectedVehicleDate = week));
            builder.AddAttribute(4, "ChildContent", new RenderFragment(options =>
            {
                foreach (var week in Weeks)
                {
                    options.OpenComponent<MudSelectItem<Week>>(0);
                    options.AddAttribute(1, "Value", week);
                    // Example: with week number 12, a start of 5 March and an end of 11 March
                    // under an English store culture, the label reads as the localized Week text
                    // followed by "12: March 05 - March 11"; "dd" always gives the day two digits.
                    options.AddAttribute(2, "ChildContent", new RenderFragment(label =>
                        label.AddContent(0, $"{L[KeyPrefix + "Week"]} {week.WeekNumber}: {week.Start.ToString("MMMM dd", StoreCultureInfo)} - {week.End.ToString("MMMM dd", StoreCultureInfo)}")));
                    options.CloseComponent();
                }
            }));
            // Produces the same text as the option labels, so the closed select shows the chosen
            // week exactly as it appears in the list.
            builder.AddAttribute(5, "ToStringFunc", new Func<Week, string>(week => $"{L[KeyPrefix + "Week"]} {week.WeekNumber}: {week.Start.ToString("MMMM dd", StoreCultureInfo)} - {week.End.ToString("MMMM dd", StoreCultureInfo)}"));
            builder.CloseComponent();
        }

        /// <summary>
        /// The edit button is always rendered disabled and wrapped in a tooltip that shows the
        /// not-available text.
        /// </summary>
        private void BuildEditButton(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudTooltip>(0);
            builder.AddAttribute(1, "Text", L["NotAvailableFeatureTooltip"].Value);
            builder.AddAttribute(2, "ChildContent", new RenderFragment(tooltip =>
            {
                tooltip.OpenComponent<MudButton>(0);
                tooltip.AddAttribute(1, "Class", "mt-5");
                tooltip.AddAttribute(2, "Variant", Variant.Filled);
                tooltip.AddAttribute(3, "Color", Color.Primary);
                tooltip.AddAttribute(4, "Disabled", true);
                tooltip.AddAttribute(5, "ChildContent", new RenderFragment(text => text.AddContent(0, L["Edit"].Value)));
                tooltip.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildPrintButton(RenderTreeBuilder builder)
        {
            // CanClick is fixed at false, and the tooltip text set next goes with it; the content
            // is an icon followed by a space and the localized Print label.
            builder.OpenComponent<OneClickButton>(0);
            builder.AddAttribute(1, "Variant", Variant.Outlined);
            builder.AddAttribute(2, "Size", Size.Medium);
            builder.AddAttribute(3, "Style", "margin-right: 50px;margin-top: 20px");
            builder.AddAttribute(4, "CanClick", false);
            builder.AddAttribute(5, "TooltipText", L["ToolTipNotWorkingText"].Value);
            builder.AddAttribute(6, "ChildContent", new RenderFragment(content =>
            {
                content.OpenComponent<MudIcon>(0);
                content.AddAttribute(1, "Class", "mr-2");
                content.AddAttribute(2, "Icon", DalleRio.Application.Client.Icon.Print.Solid);
                content.CloseComponent();
                content.AddContent(3, " ");
                content.AddContent(4, L["Print"].Value);
            }));
            builder.CloseComponent();
        }

        private void BuildSearchField(RenderTreeBuilder builder)
        {
            // Immediate makes the field report SearchTerm on every keystroke rather than when it
            // loses focus, so the table filter updates as the user types.
            builder.OpenComponent<MudTextField<string>>(0);
            builder.AddAttribute(1, "Placeholder", "Filter");
            builder.AddAttribute(2, "Immediate", true);
            builder.AddAttribute(3, "Adornment", Adornment.End);
            builder.AddAttribute(4, "AdornmentIcon", MudBlazor.Icons.Material.Filled.Search);
            builder.AddAttribute(5, "IconSize", Size.Small);
            builder.AddAttribute(6, "Value", SearchTerm);
            builder.AddAttribute(7, "ValueChanged", EventCallback.Factory.Create<string>(this, value => SearchTerm = value));
            builder.CloseComponent();
        }

        /// <summary>
        /// Uses sequence through sequence + 10 for the table's attributes; the nested fragments
        /// number their own content from 0.
        /// </summary>
        private void BuildHistoryTable(RenderTreeBuilder builder, int sequence)
        {
            builder.OpenComponent<MudTable<VehicleHistoryModel>>(sequence);
            builder.AddAttribute(sequence + 1, "Hover", true);
            builder.AddAttribute(sequence + 2, "Class", "mt-2");
            // The fixed height together with FixedHeader keeps the column headers visible while
            // the rows scroll inside 445px.
            builder.AddAttribute(sequence + 3, "Height", "445px");
            builder.AddAttribute(sequence + 4, "FixedHeader", true);
            builder.AddAttribute(sequence + 5, "Bordered", true);
            // Rows come from FilteredVehicleHistory, and MudTable also applies FilterFunc to each
            // item, so a row is shown only if it is in that list and passes the predicate.
            builder.AddAttribute(sequence + 6, "Items", FilteredVehicleHistory);
            builder.AddAttribute(sequence + 7, "Filter", new Func<VehicleHistoryModel, bool>(FilterFunc));
            builder.AddAttribute(sequence + 8, "NoRecordsContent", new RenderFragment(noRecords =>
            {
                noRecords.OpenComponent<MudText>(0);
                noRecords.AddAttribute(1, "Class", "mx-auto my-5");
                // An empty table is explained in two ways: with no vehicle selected the user is
                // asked to pick one; otherwise the selected vehicle simply has no records.
                noRecords.AddAttribute(2, "ChildContent", new RenderFragment(text =>
                    text.AddContent(0, SelectedVehicle == null
                        ? L[KeyPrefix + "PleaseSelectVehicle"].Value
                        : L[KeyPrefix + "NoRecords"].Value)));
                noRecords.CloseComponent();
            }));
            builder.AddAttribute(sequence + 9, "HeaderContent", new RenderFragment(header =>
            {
                // Each header block takes 10 numbers (AddSortHeader uses sequence + 0 to + 2). The
                // first four columns get a fixed 100px sort label width, and the Hours column gets
                // the TableCellNumber class.
                AddSortHeader(header, 0, null, SortLabelStyle, x => x.StartDate, KeyPrefix + "StartDate");
                AddSortHeader(header, 10, null, SortLabelStyle, x => x.EndDate, KeyPrefix + "EndDate");
                AddSortHeader(header, 20, null, SortLabelStyle, x => x.StartTime, KeyPrefix + "Starttime");
                AddSortHeader(header, 30, null, SortLabelStyle, x => x.EndTime, KeyPrefix + "Endtime");
                AddSortHeader(header, 40, "TableCellNumber", null, x => x.Hour, KeyPrefix + "Hours");
                AddSortHeader(header, 50, null, null, x => x.CourierName, KeyPrefix + "Courier");
            }));
            builder.AddAttribute(sequence + 10, "RowTemplate", new RenderFragment<VehicleHistoryModel>(context => row =>
            {
                // Columns must stay in the same order as the headers above; each cell reuses the
                // header's localization key as its DataLabel and the same TableCellNumber class
                // for Hours.
                AddCell(row, 0, null, KeyPrefix + "StartDate", context.StartDate);
                AddCell(row, 10, null, KeyPrefix + "EndDate", context.EndDate);
                AddCell(row, 20, null, KeyPrefix + "Starttime", context.StartTime);
                AddCell(row, 30, null, KeyPrefix + "Endtime", context.EndTime);
                AddCell(row, 40, "TableCellNumber", KeyPrefix + "Hours", context.Hour);
                AddCell(row, 50, null, KeyPrefix + "Courier", context.CourierName);
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Builds one sortable column header. sortBy picks the value MudTable sorts by when the
        /// label is clicked; cellClass and style are optional and left out when null.
        /// </summary>
        private void AddSortHeader(RenderTreeBuilder builder, int sequence, string cellClass, string style, Func<VehicleHistoryModel, object> sortBy, string key)
        {
            builder.OpenComponent<MudTh>(sequence);
            if (cellClass != null)
            {
                // If the class is omitted, sequence + 1 is skipped rather than reused, so
                // ChildContent keeps sequence + 2 either way and render diffing matches the
                // attributes consistently.
                builder.AddAttribute(sequence + 1, "Class", cellClass);
            }
            builder.AddAttribute(sequence + 2, "ChildContent", new RenderFragment(cell =>
            {
                cell.OpenComponent<MudTableSortLabel<VehicleHistoryModel>>(0);
                if (style != null)
                {
                    cell.AddAttribute(1, "Style", style);
                }
                cell.AddAttribute(2, "SortBy", sortBy);
                cell.AddAttribute(3, "ChildContent", new RenderFragment(label => label.AddContent(0, L[key].Value)));
                cell.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Renders one data cell. It takes sequence to sequence + 3, with sequence + 1 skipped when
        /// cellClass is null; for example, AddCell(row, 40, …) uses 40, 41, 42 and 43. The
        /// DataLabel carries the column caption that MudTable shows beside the value when it stacks
        /// rows on narrow screens.
        /// </summary>
        private void AddCell(RenderTreeBuilder builder, int sequence, string cellClass, string labelKey, object value)
        {
            builder.OpenComponent<MudTd>(sequence);
            if (cellClass != null)
            {
                builder.AddAttribute(sequence + 1, "Class", cellClass);
            }
            builder.AddAttribute(sequence + 2, "DataLabel", L[labelKey].Value);
            // The value is boxed as object and written with AddContent, so dates, times and hours
            // appear in their default string form rather than through StoreCultureInfo.
            builder.AddAttribute(sequence + 3, "ChildContent", new RenderFragment(cell => cell.AddContent(0, value)));
            builder.CloseComponent();
        }
    }
}
