/*
 * Builds a MudBlazor dialog by hand with RenderTreeBuilder calls rather than Razor markup. The
 * dialog has an employee selector, a week selector, a save/edit button, a print button, a search
 * box and a sortable, filterable shift table whose rows can be edited inline. The data, selections
 * and actions it uses (Employees, Weeks, SelectedEmployee, SelectedShiftDate, FilteredShifts,
 * FilterFunc, SearchTerm, IsReadOnly, the save, export and close handlers and the localizer L) are
 * not declared here, so they come from ShiftPageBase, and this class only wires them into
 * components. BuildRenderTree lays out the dialog, BuildToolbar fills the selector grid, and
 * BuildTable builds the grid using AddSortHeader, AddCell and AddTimeField for repeated blocks.
 * Inline edits write straight into the row's ShiftModel, and committing a row passes it to
 * ItemHasBeenCommitted.
 */
using DalleRio.Application.Client.Extensions;
using DalleRio.Application.Common;
using DalleRio.Web.Components.Store.Shifts.Model;
using DalleRio.Web.Domain.Models.Views;
using Microsoft.AspNetCore.Components;
using DalleRio.Application.Client.Components.Buttons;
using DalleRio.Application.Client;
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Shifts
{
    /// <summary>
    /// ShiftPage component to work with work times of employees
    /// </summary>
    public class ShiftPage : ShiftPageBase
    {
        /// <summary>
        /// SVG path markup handed unchanged to the search field's AdornmentIcon; MudBlazor renders
        /// it as the icon's inner content.
        /// </summary>
        private const string SearchIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M15.5 14h-.79l-.28-.27C15.41 12.59 16 11.11 16 9.5 16 5.91 13.09 3 9.5 3S3 5.91 3 9.5 5.91 16 9.5 16c1.61 0 3.09-.59 4.23-1.57l.27.28v.79l5 4.99L20.49 19l-4.99-5zm-6 0C7.01 14 5 11.99 5 9.5S7.01 5 9.5 5 14 7.01 14 9.5 11.99 14 9.5 14z\"/>";

        /// <summary>
        /// Sequence numbers in this builder and its helpers are fixed per source position so
        /// Blazor's diff can match frames between renders; gaps are allowed but numbers must stay
        /// increasing and must not be reused at another position in the same builder.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // A style element applies to the whole document while it is rendered, so this hides
            // every element carrying these MudTable toolbar classes, including the toolbar of the
            // shift table below.
            builder.AddMarkupContent(0, "<style>\n    .mud-toolbar.mud-toolbar-gutters.mud-table-toolbar {\n        display: none;\n    }\n</style>\n");
            builder.OpenComponent<MudDialog>(1);
            builder.AddAttribute(2, "Class", "dallerio-dialog");
            builder.AddAttribute(3, "Style", "min-width:1100px");
            builder.AddAttribute(4, "DialogContent", (RenderFragment)(dialog =>
            {
                dialog.OpenComponent<MudText>(5);
                dialog.AddAttribute(6, "Typo", Typo.body2);
                dialog.AddAttribute(7, "ChildContent", (RenderFragment)(b => b.AddContent(8, (string)L["DalleRio.Web.Client.Pages.Employees.Shifts.Shifts.Body1"])));
                dialog.CloseComponent();

                dialog.OpenComponent<MudText>(10);
                dialog.AddAttribute(11, "Typo", Typo.body2);
                dialog.AddAttribute(12, "ChildContent", (RenderFragment)(b => b.AddContent(13, (string)L["DalleRio.Web.Client.Pages.Employees.Shifts.Shifts.Body2"])));
                dialog.CloseComponent();

                dialog.OpenComponent<MudGrid>(15);
                // The method group becomes the grid's ChildContent, so BuildToolbar receives the
                // MudGrid's child builder and its sequence numbers (17 to 88) are scoped to that
                // fragment.
                dialog.AddAttribute(16, "ChildContent", (RenderFragment)BuildToolbar);
                dialog.CloseComponent();

                dialog.OpenComponent<MudSpacer>(90);
                dialog.CloseComponent();

                // BuildTable writes into this same dialog builder and uses sequences 92 to 186,
                // which is why it sits between the spacer at 90 and the close button at 234.
                BuildTable(dialog);

                dialog.OpenComponent<MudButton>(234);
                dialog.AddAttribute(235, "Class", "mt-2");
                dialog.AddAttribute(236, "Variant", Variant.Filled);
                dialog.AddAttribute(237, "Style", "float: right;margin-bottom: 5px;");
                // The callback is created with this component as receiver, so Blazor re-renders
                // this component after Close runs.
                dialog.AddAttribute(238, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => Close()));
                dialog.AddAttribute(239, "Color", Color.Primary);
                dialog.AddAttribute(240, "ChildContent", (RenderFragment)(b => b.AddContent(241, (string)L["Close"])));
                dialog.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildToolbar(RenderTreeBuilder grid)
        {
            grid.OpenComponent<MudItem>(17);
            grid.AddAttribute(18, "md", 3);
            grid.AddAttribute(19, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudSelect<StoreEmployeeListViewModel>>(20);
                item.AddAttribute(21, "Disabled", EmployeeCanChange ? !IsReadOnly : !EmployeeCanChange);
                // FirstOrDefault passes null when the selection is empty, for example after the
                // blank item is picked, so SetSelectedEmployee must accept null.
                item.AddAttribute(22, "SelectedValuesChanged", EventCallback.Factory.Create<IEnumerable<StoreEmployeeListViewModel>>(this, values => SetSelectedEmployee(values.FirstOrDefault())));
                item.AddAttribute(23, "Label", (string)L["DalleRio.Web.Components.Store.Shifts.ChooseStaff"]);
                item.AddAttribute(24, "Value", SelectedEmployee);
                // ValueChanged also assigns SelectedEmployee directly, so both this callback and
                // SelectedValuesChanged can fire for one choice.
                item.AddAttribute(25, "ValueChanged", EventCallback.Factory.Create<StoreEmployeeListViewModel>(this, value => SelectedEmployee = value));
                item.AddAttribute(26, "ChildContent", (RenderFragment)(select =>
                {
                    // This item sets no Value, so its Value is null; the null comparison in the
                    // table's NoRecordsContent shows SelectedEmployee is a nullable reference.
                    // Choosing it clears the selection and makes the table show the "please select
                    // employee" text.
                    select.OpenComponent<MudSelectItem<StoreEmployeeListViewModel>>(27);
                    select.CloseComponent();
                    // One option per employee, labelled "FirstName SurName" with a single space
                    // between the two parts.
                    foreach (var employee in Employees)
                    {
                        select.OpenComponent<MudSelectItem<StoreEmployeeListViewModel>>(28);
                        select.AddAttribute(29, "Value", employee);
                        select.AddAttribute(30, "ChildContent", (RenderFragment)(b =>
                        {
                            b.AddContent(31, employee.FirstName);
                            b.AddContent(32, " ");
                            b.AddContent(33, employee.SurName);
                        }));
                        select.CloseComponent();
                    }
                }));
                item.CloseComponent();
            }));
            grid.CloseComponent();

            grid.OpenComponent<MudItem>(35);
            grid.AddAttribute(36, "md", 3);
            grid.AddAttribute(37, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudSelect<Week>>(38);
                // As with the employee select, an empty selection reaches SetSelectedShiftDate as
                // the default of Week.
                item.AddAttribute(39, "SelectedValuesChanged", EventCallback.Factory.Create<IEnumerable<Week>>(this, values => SetSelectedShiftDate(values.FirstOrDefault())));
                item.AddAttribute(40, "Value", SelectedShiftDate);
                item.AddAttribute(41, "ValueChanged", EventCallback.Factory.Create<Week>(this, value => SelectedShiftDate = value));
                item.AddAttribute(42, "ChildContent", (RenderFragment)(select =>
                {
                    foreach (var week in Weeks)
                    {
                        select.OpenComponent<MudSelectItem<Week>>(43);
                        select.AddAttribute(44, "Value", week);
                        // The option label and the ToStringFunc below use the same format, so the
                        // closed select shows the same text as the chosen option: the localized
                        // word, the week number, then start and end as month name and two-digit
                        // day in StoreCultureInfo.
                        select.AddAttribute(45, "ChildContent", (RenderFragment)(b =>
                            b.AddContent(46, $"{L["DalleRio.Web.Components.Store.Shifts.Week"]} {week.WeekNumber}: {week.Start.ToString("MMMM dd", StoreCultureInfo)} - {week.End.ToString("MMMM dd", StoreCultureInfo)}")));
                        select.CloseComponent();
                    }
                }));
                // ToStringFunc controls how the selected Week is shown in the closed select;
                // without it the select would show the Week object's own ToString.
                item.AddAttribute(47, "ToStringFunc", (Func<Week, string>)(week => $"{L["DalleRio.Web.Components.Store.Shifts.Week"]} {week.WeekNumber}: {week.Start.ToString("MMMM dd", StoreCultureInfo)} - {week.End.ToString("MMMM dd", StoreCultureInfo)}"));
                item.CloseComponent();
            }));
            grid.CloseComponent();

            grid.OpenComponent<MudItem>(48);
            grid.AddAttribute(49, "md", 1);
            grid.AddAttribute(50, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudButton>(51);
                item.AddAttribute(52, "Class", "mt-5");
                item.AddAttribute(53, "Variant", Variant.Filled);
                // When EmployeeCanChange is false the button is always disabled; when it is true
                // the button follows SaveOrEditButtonEnabled.
                item.AddAttribute(54, "Disabled", EmployeeCanChange ? !SaveOrEditButtonEnabled : !EmployeeCanChange);
                item.AddAttribute(55, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => OnSaveOrEdit()));
                item.AddAttribute(56, "Color", Color.Primary);
                item.AddAttribute(57, "ChildContent", (RenderFragment)(b => b.AddContent(58, SaveOrEditButtonText)));
                item.CloseComponent();
            }));
            grid.CloseComponent();

            grid.OpenComponent<MudSpacer>(60);
            grid.CloseComponent();

            grid.OpenComponent<MudItem>(62);
            grid.AddAttribute(63, "md", 1);
            grid.AddAttribute(64, "Class", "mr-10");
            grid.AddAttribute(65, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<OneClickButton>(66);
                // The export is awaited inside the callback, so the re-render triggered by the
                // EventCallback happens after ExportPdfAsync completes.
                item.AddAttribute(67, "OnClick", EventCallback.Factory.Create(this, async () => await ExportPdfAsync()));
                item.AddAttribute(68, "Variant", Variant.Outlined);
                item.AddAttribute(69, "Size", Size.Medium);
                item.AddAttribute(70, "Class", "pa-3");
                item.AddAttribute(71, "ChildContent", (RenderFragment)(b =>
                {
                    b.OpenComponent<MudIcon>(72);
                    b.AddAttribute(73, "Class", "mr-2");
                    b.AddAttribute(74, "Icon", DalleRio.Application.Client.Icon.Print.Solid);
                    b.CloseComponent();
                    b.AddContent(75, " ");
                    b.AddContent(76, (string)L["Print"]);
                }));
                item.CloseComponent();
            }));
            grid.CloseComponent();

            grid.OpenComponent<MudItem>(78);
            grid.AddAttribute(79, "md", 2);
            grid.AddAttribute(80, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudTextField<string>>(81);
                item.AddAttribute(82, "Placeholder", (string)L["DalleRio.Web.Client.Pages.Employees.Shifts.Shifts.FilterPlaceHolder"]);
                // Immediate makes MudTextField raise ValueChanged on each keystroke instead of on
                // blur, so SearchTerm and this component's render update while typing.
                item.AddAttribute(83, "Immediate", true);
                item.AddAttribute(84, "Adornment", Adornment.End);
                item.AddAttribute(85, "AdornmentIcon", SearchIcon);
                item.AddAttribute(86, "IconSize", Size.Small);
                item.AddAttribute(87, "Value", SearchTerm);
                item.AddAttribute(88, "ValueChanged", EventCallback.Factory.Create<string>(this, value => SearchTerm = value));
                item.CloseComponent();
            }));
            grid.CloseComponent();
        }

        private void BuildTable(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudTable<ShiftModel>>(92);
            builder.AddAttribute(93, "Hover", true);
            builder.AddAttribute(94, "Class", "mt-2");
            builder.AddAttribute(95, "Height", "445px");
            builder.AddAttribute(96, "FixedHeader", true);
            builder.AddAttribute(97, "Bordered", true);
            // The table shows FilteredShifts and also applies Filter to it, so a row must pass
            // both to be visible.
            builder.AddAttribute(98, "Items", (IEnumerable<ShiftModel>)FilteredShifts);
            builder.AddAttribute(99, "RowEditCommit", new Action<object>(ItemHasBeenCommitted));
            // Wrapping FilterFunc.Invoke in a new delegate reads FilterFunc at render time, so
            // FilterFunc must be non-null whenever the table renders or delegate creation throws.
            builder.AddAttribute(100, "Filter", new Func<ShiftModel, bool>(FilterFunc.Invoke));
            builder.AddAttribute(101, "CommitEditTooltip", "Commit Edit");
            // When IsReadOnly is true, MudTable does not enter row editing, so RowEditingTemplate
            // and RowEditCommit are not used.
            builder.AddAttribute(102, "ReadOnly", IsReadOnly);
            builder.AddAttribute(103, "NoRecordsContent", (RenderFragment)(b =>
            {
                b.OpenComponent<MudText>(104);
                b.AddAttribute(105, "Class", "mx-auto my-5");
                // This message depends on the employee selection: with no employee it asks for
                // one, otherwise it reports that there are no records.
                b.AddAttribute(106, "ChildContent", (RenderFragment)(t => t.AddContent(107, SelectedEmployee == null
                    ? (string)L["DalleRio.Web.Client.Pages.Employees.Shifts.Shifts.PleaseSelectEmployee"]
                    : (string)L["DalleRio.Web.Client.Pages.Employees.Shifts.Shifts.NoRecords"])));
                b.CloseComponent();
            }));
            builder.AddAttribute(108, "HeaderContent", (RenderFragment)(header =>
            {
                // Each header gets its own region starting at the given number, and the gaps of
                // eight leave room between regions. StartDate through EndTime carry a fixed 100px
                // width; Hour gets the numeric cell class.
                AddSortHeader(header, 109, null, "width:100px", x => x.StartDate, "DalleRio.Web.Client.Pages.Employees.Shifts.Shifts.StartDate");
                AddSortHeader(header, 117, null, "width:100px", x => x.EndDate, "DalleRio.Web.Client.Pages.Employees.Shifts.Shifts.EndDate");
                AddSortHeader(header, 125, null, "width:100px", x => x.StartTime, "DalleRio.Web.Client.Pages.Employees.Shifts.Shifts.Starttime");
                AddSortHeader(header, 133, null, "width:100px", x => x.EndTime, "DalleRio.Web.Client.Pages.Employees.Shifts.Shifts.Endtime");
                AddSortHeader(header, 141, "TableCellNumber", null, x => x.Hour, "DalleRio.Web.Client.Pages.Employees.Shifts.Shifts.Hour");
                AddSortHeader(header, 149, null, null, x => x.Remark, "DalleRio.Web.Client.Pages.Employees.Shifts.Shifts.Remark");
            }));
            // RenderFragment<ShiftModel> is invoked once per row with that row's model as context.
            // Each cell's inner fragment is a separate builder, so sequence 0 can be reused inside
            // every cell.
            builder.AddAttribute(155, "RowTemplate", (RenderFragment<ShiftModel>)(context => row =>
            {
                AddCell(row, 156, null, "StartDate", b => b.AddContent(0, context.StartDate));
                AddCell(row, 161, null, "EndDate", b => b.AddContent(0, context.EndDate));
                AddCell(row, 166, null, "StartTime", b => b.AddContent(0, context.StartTime));
                AddCell(row, 171, null, "EndTime", b => b.AddContent(0, context.EndTime));
                AddCell(row, 176, "TableCellNumber", "Hour", b => b.AddContent(0, context.Hour));
                AddCell(row, 182, null, "Remark", b => b.AddContent(0, RemarkText(context)));
            }));
            builder.AddAttribute(186, "RowEditingTemplate", (RenderFragment<ShiftModel>)(context => row =>
            {
                AddCell(row, 187, null, "StartDate", b =>
                {
                    b.OpenComponent<MudDatePicker>(0);
                    // Disables any day the picker reports as later than the current local time.
                    b.AddAttribute(1, "IsDateDisabledFunc", new Func<DateTime, bool>(dt => dt > DateTime.Now));
                    // The picker's text is bound to the string StartDate. Edits write straight
                    // into the row's own ShiftModel, so the change is in the table's item before
                    // RowEditCommit hands it to ItemHasBeenCommitted.
                    b.AddAttribute(2, "Text", context.StartDate);
                    b.AddAttribute(3, "TextChanged", EventCallback.Factory.Create<string>(this, value => context.StartDate = value));
                    b.CloseComponent();
                });
                AddCell(row, 195, null, "EndDate", b =>
                {
                    b.OpenComponent<MudDatePicker>(0);
                    b.AddAttribute(1, "IsDateDisabledFunc", new Func<DateTime, bool>(dt => dt > DateTime.Now));
                    b.AddAttribute(2, "Text", context.EndDate);
                    b.AddAttribute(3, "TextChanged", EventCallback.Factory.Create<string>(this, value => context.EndDate = value));
                    b.CloseComponent();
                });
                // Start and end times use the shared time input. Its callback captures this row's
                // context, so each row writes to its own model.
                AddCell(row, 203, null, "StartTime", b =>
                    AddTimeField(b, context.StartTime, EventCallback.Factory.Create<string>(this, value => context.StartTime = value)));
                AddCell(row, 213, null, "EndTime", b =>
                    AddTimeField(b, context.EndTime, EventCallback.Factory.Create<string>(this, value => context.EndTime = value)));
                // Hour is shown read-only while editing; nothing in this template recalculates it
                // from the edited times.
                AddCell(row, 223, "TableCellNumber", "Hour", b => b.AddContent(0, context.Hour));
                AddCell(row, 229, null, "Remark", b => b.AddContent(0, RemarkText(context)));
            }));
            builder.CloseComponent();
        }

        private void AddSortHeader(RenderTreeBuilder builder, int sequence, string cssClass, string style, Func<ShiftModel, object> sortBy, string labelKey)
        {
            // The region gives this header block its own sequence space, so the numbers 0 to 3
            // inside can repeat on every call while the caller's sequence argument keeps the
            // blocks apart.
            builder.OpenRegion(sequence);
            builder.OpenComponent<MudTh>(0);
            // Class is only added when given. Skipping sequence 1 is allowed because sequence
            // numbers only need to increase, not be contiguous.
            if (cssClass != null)
            {
                builder.AddAttribute(1, "Class", cssClass);
            }
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(th =>
            {
                th.OpenComponent<MudTableSortLabel<ShiftModel>>(0);
                if (style != null)
                {
                    th.AddAttribute(1, "Style", style);
                }
                // SortBy returns object, so value-type keys such as Hour are boxed and MudTable
                // compares the boxed values.
                th.AddAttribute(2, "SortBy", sortBy);
                th.AddAttribute(3, "ChildContent", (RenderFragment)(b => b.AddContent(0, (string)L[labelKey])));
                th.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Static because it only emits frames. The region works as in AddSortHeader, and DataLabel
        /// is passed for MudTable's narrow-screen layout, which shows the label next to each cell
        /// value.
        /// </summary>
        private static void AddCell(RenderTreeBuilder builder, int sequence, string cssClass, string dataLabel, RenderFragment content)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<MudTd>(0);
            if (cssClass != null)
            {
                builder.AddAttribute(1, "Class", cssClass);
            }
            builder.AddAttribute(2, "DataLabel", dataLabel);
            builder.AddAttribute(3, "ChildContent", content);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Emits an HTML time input through MudTextField. It writes no region or cell of its own,
        /// so callers must place it inside a fragment such as the one AddCell hosts.
        /// </summary>
        private static void AddTimeField(RenderTreeBuilder builder, string value, EventCallback<string> valueChanged)
        {
            builder.OpenComponent<MudTextField<string>>(0);
            // Format is the HH:mm pattern MudTextField uses to format and parse the value, for
            // example 09:30.
            builder.AddAttribute(1, "Format", "HH:mm");
            builder.AddAttribute(2, "InputType", InputType.Time);
            // Immediate pushes every change to valueChanged at once, so the row model updates
            // while the time is being edited.
            builder.AddAttribute(3, "Immediate", true);
            builder.AddAttribute(4, "Value", value);
            builder.AddAttribute(5, "ValueChanged", valueChanged);
            builder.CloseComponent();
        }

        /// <summary>
        /// Used by both the read and editing templates, so an empty remark reads the same in both
        /// modes.
        /// </summary>
        private string RemarkText(ShiftModel shift)
        {
            // Both null and empty string fall back to the localized "no remark" text; any other
            // remark, even whitespace only, is shown as it is.
            return string.IsNullOrEmpty(shift.Remark)
                ? (string)L["DalleRio.Web.Client.Pages.Employees.Shifts.Shifts.NoRemark"]
                : shift.Remark;
        }
    }
}
