/*
 * Renders an employee worked-hours report as a Blazor component built directly on
 * RenderTreeBuilder. It uses members inherited from EmployeeWorkedHoursBase: DataList, IsLoading,
 * FilterRowCount, TotalWorkedHours, StoreCultureInfo, TimeZoneInfo and the localizer L.
 * BuildRenderTree chooses its layout again on every render, so any state change that triggers a
 * render is reflected in the output. In the report layout, three export buttons call
 * ExportPdfAsync, ExportExcelAsync and ExportCsvAsync when IsEnabledReportsExport allows it. Below
 * them, a MudTable shows one row per DataList item, and each row can expand into a nested table of
 * that item's Data. Row toggles go through ChangeSelectedProvider, and footer totals are worked
 * out from DataList and TotalWorkedHours at render time.
 */
using System.Linq;
using DalleRio.Application.Client.Components.Buttons;
using DalleRio.Web.Domain.Models.Views.Reports.EmployeeWorkedHoursReport;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport
{
    /// <summary>
    /// The report screen renders one of two layouts: a hint when DataList is empty, or the header
    /// with export buttons followed by the table or a loading spinner.
    /// </summary>
    public class EmployeeWorkedHours : EmployeeWorkedHoursBase
    {

        /// <summary>
        /// Each number passed to the builder must stay fixed to its call site, because the renderer
        /// diffs frames by sequence number. Moving a block means moving its numbers with it, and
        /// giving two different call sites the same number makes the diff match the wrong frames.
        /// The numbers rise along the source, not along the runtime path: the empty branch uses
        /// 0–19 and the report branch uses 20–326.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // IsLoading is only consulted in the report branch. While DataList is empty the hint
            // is shown, even if a load is in progress, and the spinner appears only once rows
            // exist.
            if (DataList.IsEmpty())
            {
                // The empty layout centres a large icon above the hint text, each in its own
                // full-width item.
                __builder.OpenComponent<MudGrid>(0);
                // Parameter names such as Justify and Class are plain strings, so a misspelled or
                // renamed one still compiles. It only fails when the component receives its
                // parameters, unless that component captures unmatched attributes.
                __builder.AddAttribute(1, "Justify", global::MudBlazor.Justify.SpaceAround);
                // mt-15 and pa-3 are MudBlazor spacing classes that add a top margin and padding
                // around the whole hint block.
                __builder.AddAttribute(2, "Class", "mt-15 pa-3");
                // The lambda is not run during this call. MudGrid invokes it with its own builder
                // when it renders its child content, and the frames it adds belong to the grid's
                // subtree, not to this component's top level.
                __builder.AddAttribute(3, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) =>
                {
                    __builder2.OpenComponent<global::MudBlazor.MudItem>(4);
                    // Attribute values are passed as object and assigned to the component's
                    // parameter without conversion. That is why md must stay an int here: a value
                    // of another type fails when the item receives its parameters.
                    __builder2.AddAttribute(5, "md", 12);
                    // d-flex with justify-center makes the item a flex container that centres its
                    // single child horizontally, which is how the icon ends up in the middle of
                    // the full-width item.
                    __builder2.AddAttribute(6, "Class", "d-flex justify-center");
                    __builder2.AddAttribute(7, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
                    {
                        __builder3.OpenComponent<global::MudBlazor.MudIcon>(8);
                        __builder3.AddAttribute(9, "Style", "font-size:3rem;");
                        __builder3.AddAttribute(10, "Icon", global::DalleRio.Application.Client.Icon.FileAlt.Solid);
                        // Each OpenComponent must be paired with a CloseComponent inside the same
                        // fragment. The builder tracks nesting by this pairing, and a missing
                        // close would nest the following frames inside the icon.
                        __builder3.CloseComponent();
                    }
                    ));
                    __builder2.CloseComponent();
                    // The whitespace markup between items keeps its own sequence number. Removing
                    // it is fine, but its number must not be reused elsewhere.
                    __builder2.AddMarkupContent(11, "\n        ");
                    // The second item repeats the first item's md 12 and centring classes but
                    // holds the hint text instead of the icon. Keeping both at full width is what
                    // stacks the icon above the text.
                    __builder2.OpenComponent<global::MudBlazor.MudItem>(12);
                    __builder2.AddAttribute(13, "md", 12);
                    __builder2.AddAttribute(14, "Class", "d-flex justify-center");
                    __builder2.AddAttribute(15, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
                    {
                        __builder3.OpenComponent<MudBlazor.MudText>(16);
                        // Typo.h5 gives the hint MudText's heading typography, smaller than the h3
                        // title used in the report layout.
                        __builder3.AddAttribute(17, "Typo", global::MudBlazor.Typo.h5);
                        __builder3.AddAttribute(18, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                        {
                            // The indexer result is passed as content without a cast. AddContent
                            // writes its text form, so no conversion is needed here, unlike the
                            // tooltip Text attributes further down, which expect a string.
                            __builder4.AddContent(19, L["ReportGenerateTip"]);
                        }
                        ));
                        __builder3.CloseComponent();
                    }
                    ));
                    __builder2.CloseComponent();
                }
                ));
                // Closing the outer grid ends the empty layout. In this case nothing else is
                // emitted, so the export buttons and their permission checks are neither rendered
                // nor evaluated.
                __builder.CloseComponent();
            }
            else
            {


                // This header grid splits into two halves on medium screens and stacks them on
                // small ones. The title is on the left and the export buttons are on the right.
                __builder.OpenComponent<MudGrid>(20);
                // SpaceBetween pushes the title item and the button item to opposite ends of the
                // row when both fit side by side.
                __builder.AddAttribute(21, "Justify", global::MudBlazor.Justify.SpaceBetween);
                // The builder names show nesting depth: __builder2 belongs to this grid's content,
                // __builder3 to an item inside it, and so on. Each fragment must use the builder
                // it receives, never an outer one, or its frames land in the wrong subtree.
                __builder.AddAttribute(22, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) =>
                {
                    __builder2.OpenComponent<global::MudBlazor.MudItem>(23);
                    __builder2.AddAttribute(24, "md", 6);
                    __builder2.AddAttribute(25, "sm", 12);
                    __builder2.AddAttribute(26, "xs", 12);
                    __builder2.AddAttribute(27, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
                    {
                        __builder3.OpenComponent<MudBlazor.MudText>(28);
                        // The title uses Typo.h3 and the description below it uses Typo.h6, so the
                        // pair reads as a heading and a subtitle.
                        __builder3.AddAttribute(29, "Typo", global::MudBlazor.Typo.h3);
                        __builder3.AddAttribute(30, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                        {
                            __builder4.AddContent(31, L["DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport.Overview"]);
                        }
                        ));
                        __builder3.CloseComponent();
                        __builder3.AddMarkupContent(32, "\n            ");
                        __builder3.OpenComponent<MudBlazor.MudText>(33);
                        __builder3.AddAttribute(34, "Typo", global::MudBlazor.Typo.h6);
                        __builder3.AddAttribute(35, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                        {
                            __builder4.AddContent(36, L["DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport.OverviewDescription"]);
                        }
                        ));
                        __builder3.CloseComponent();
                    }
                    ));
                    __builder2.CloseComponent();
                    __builder2.AddMarkupContent(37, "\n        ");
                    // The button item uses the same md 6, sm 12 and xs 12 breakpoints as the title
                    // item, so the two stay paired: side by side on medium screens and stacked
                    // below that.
                    __builder2.OpenComponent<MudBlazor.MudItem>(38);
                    __builder2.AddAttribute(39, "md", 6);
                    __builder2.AddAttribute(40, "sm", 12);
                    __builder2.AddAttribute(41, "xs", 12);
                    // This fragment holds only the nested grid. The button arrangement is decided
                    // by that grid's FlexEnd justification, not by this item's breakpoints.
                    __builder2.AddAttribute(42, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
                    {
                        // The nested grid pushes the three export buttons to the end of the row.
                        __builder3.OpenComponent<MudBlazor.MudGrid>(43);
                        __builder3.AddAttribute(44, "Justify", global::MudBlazor.Justify.FlexEnd);
                        __builder3.AddAttribute(45, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                        {
                            // Each export button sits in its own MudItem of the nested grid. The
                            // three item blocks have the same structure and differ only in icon,
                            // label key, export method and sequence range.
                            __builder4.OpenComponent<MudBlazor.MudItem>(46);
                            __builder4.AddAttribute(47, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                            {
                                // The permission check runs separately for each of the three
                                // export buttons on every render. When it is false, the button is
                                // rendered with CanClick false and no OnClick at all, so clicking
                                // it runs nothing.
                                if (IsEnabledReportsExport())
                                {
                                    // The active PDF button uses sequence numbers 48–59 and the
                                    // inactive one uses 60–73. The two branches must keep separate
                                    // ranges so the diff never pairs a button from one branch with
                                    // a frame from the other.
                                    __builder5.OpenComponent<OneClickButton>(48);
                                    // Creating the callback with this as receiver makes the
                                    // component re-render once the awaited export task finishes.
                                    // The event argument is ignored.
                                    __builder5.AddAttribute(49, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, async (object e) => { await ExportPdfAsync(); }));
                                    // CanClick is a constant in each branch. Whether the export
                                    // can be started is decided only by which branch runs, not by
                                    // a value passed through.
                                    __builder5.AddAttribute(50, "CanClick", true);
                                    __builder5.AddAttribute(51, "Variant", global::MudBlazor.Variant.Outlined);
                                    __builder5.AddAttribute(52, "Size", global::MudBlazor.Size.Medium);
                                    __builder5.AddAttribute(53, "Class", "pa-3");
                                    __builder5.AddAttribute(54, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                                    {
                                        __builder6.OpenComponent<MudBlazor.MudIcon>(55);
                                        __builder6.AddAttribute(56, "Class", "mr-2");
                                        // The PDF button and its inactive twin share the Print
                                        // icon, the PrintReport label key and the same styling.
                                        // Both branches must be edited together to keep them
                                        // looking alike.
                                        __builder6.AddAttribute(57, "Icon", global::DalleRio.Application.Client.Icon.Print.Solid);
                                        __builder6.CloseComponent();
                                        // A literal space separates the icon from the label text.
                                        // The icon also carries mr-2 for margin.
                                        __builder6.AddContent(58, " ");
                                        // The label comes from the PrintReport key, while the
                                        // handler is ExportPdfAsync. The text and the action are
                                        // set independently, so changing one does not change the
                                        // other.
                                        __builder6.AddContent(59, L["PrintReport"]);
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                }
                                else
                                {
                                    // The tooltip wraps the inactive button so the user sees why
                                    // the export is not available. The button keeps the same icon,
                                    // label and styling as the active one.
                                    __builder5.OpenComponent<MudBlazor.MudTooltip>(60);
                                    // The indexer returns a LocalizedString, and AddAttribute
                                    // takes an object. The explicit cast applies the implicit
                                    // string conversion here, so the tooltip's string Text
                                    // parameter receives a string rather than the LocalizedString
                                    // object.
                                    __builder5.AddAttribute(61, "Text", (string)L["DalleRio.Common.Text.NotAuthorized"]);
                                    __builder5.AddAttribute(62, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                                    {
                                        __builder6.OpenComponent<OneClickButton>(63);
                                        // The inactive button is a different component frame from
                                        // the active one: it sits at sequence 63 inside a tooltip
                                        // rather than at 48. When the permission result changes
                                        // between renders, the diff disposes one OneClickButton
                                        // and creates the other, so state held inside the button
                                        // does not carry over.
                                        __builder6.AddAttribute(64, "CanClick", false);
                                        __builder6.AddAttribute(65, "Variant", global::MudBlazor.Variant.Outlined);
                                        __builder6.AddAttribute(66, "Size", global::MudBlazor.Size.Medium);
                                        __builder6.AddAttribute(67, "Class", "pa-3");
                                        __builder6.AddAttribute(68, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) =>
                                        {
                                            __builder7.OpenComponent<MudBlazor.MudIcon>(69);
                                            __builder7.AddAttribute(70, "Class", "mr-2");
                                            __builder7.AddAttribute(71, "Icon", global::DalleRio.Application.Client.Icon.Print.Solid);
                                            __builder7.CloseComponent();
                                            __builder7.AddContent(72, " ");
                                            __builder7.AddContent(73, L["PrintReport"]);
                                        }
                                        ));
                                        __builder6.CloseComponent();
                                    }
                                    ));
                                    // Closes the tooltip opened for the inactive PDF button. In
                                    // the active branch there is no tooltip, so the item's content
                                    // is the button alone.
                                    __builder5.CloseComponent();
                                }
                            }
                            ));
                            // Only the PDF item closes here. The button or tooltip inside it was
                            // opened and closed within the item's own fragment, and that fragment
                            // must stay balanced on its own.
                            __builder4.CloseComponent();
                            __builder4.AddMarkupContent(74, "\n                ");
                            __builder4.OpenComponent<MudBlazor.MudItem>(75);
                            __builder4.AddAttribute(76, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                            {
                                // The Excel block mirrors the PDF block with its own sequence
                                // range 77–102, the FileExcel icon, the ExportToExcel label and
                                // ExportExcelAsync as its handler.
                                if (IsEnabledReportsExport())
                                {
                                    __builder5.OpenComponent<OneClickButton>(77);
                                    __builder5.AddAttribute(78, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, async (object e) => { await ExportExcelAsync(); }));
                                    __builder5.AddAttribute(79, "CanClick", true);
                                    __builder5.AddAttribute(80, "Variant", global::MudBlazor.Variant.Outlined);
                                    __builder5.AddAttribute(81, "Size", global::MudBlazor.Size.Medium);
                                    __builder5.AddAttribute(82, "Class", "pa-3");
                                    __builder5.AddAttribute(83, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                                    {
                                        __builder6.OpenComponent<MudBlazor.MudIcon>(84);
                                        __builder6.AddAttribute(85, "Class", "mr-2");
                                        __builder6.AddAttribute(86, "Icon", global::DalleRio.Application.Client.Icon.FileExcel.Solid);
                                        __builder6.CloseComponent();
                                        __builder6.AddContent(87, " ");
                                        __builder6.AddContent(88, L["ExportToExcel"]);
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                }
                                else
                                {
                                    // The inactive Excel button gets its tooltip text from the
                                    // same NotAuthorized key as the other two inactive buttons, so
                                    // all three show one message.
                                    __builder5.OpenComponent<MudBlazor.MudTooltip>(89);
                                    __builder5.AddAttribute(90, "Text", (string)L["DalleRio.Common.Text.NotAuthorized"]);
                                    __builder5.AddAttribute(91, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                                    {
                                        __builder6.OpenComponent<OneClickButton>(92);
                                        __builder6.AddAttribute(93, "CanClick", false);
                                        __builder6.AddAttribute(94, "Variant", global::MudBlazor.Variant.Outlined);
                                        __builder6.AddAttribute(95, "Size", global::MudBlazor.Size.Medium);
                                        __builder6.AddAttribute(96, "Class", "pa-3");
                                        __builder6.AddAttribute(97, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) =>
                                        {
                                            __builder7.OpenComponent<MudBlazor.MudIcon>(98);
                                            __builder7.AddAttribute(99, "Class", "mr-2");
                                            __builder7.AddAttribute(100, "Icon", global::DalleRio.Application.Client.Icon.FileExcel.Solid);
                                            __builder7.CloseComponent();
                                            __builder7.AddContent(101, " ");
                                            __builder7.AddContent(102, L["ExportToExcel"]);
                                        }
                                        ));
                                        __builder6.CloseComponent();
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                }
                            }
                            ));
                            __builder4.CloseComponent();
                            __builder4.AddMarkupContent(103, "\n                ");
                            __builder4.OpenComponent<MudBlazor.MudItem>(104);
                            __builder4.AddAttribute(105, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                            {
                                // The CSV block repeats the pattern once more with sequence
                                // numbers 106–131, the FileCsv icon, the ExportToCSV label and
                                // ExportCsvAsync as its handler.
                                if (IsEnabledReportsExport())
                                {
                                    __builder5.OpenComponent<OneClickButton>(106);
                                    __builder5.AddAttribute(107, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, async (object e) => { await ExportCsvAsync(); }));
                                    __builder5.AddAttribute(108, "CanClick", true);
                                    __builder5.AddAttribute(109, "Variant", global::MudBlazor.Variant.Outlined);
                                    __builder5.AddAttribute(110, "Size", global::MudBlazor.Size.Medium);
                                    __builder5.AddAttribute(111, "Class", "pa-3");
                                    __builder5.AddAttribute(112, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                                    {
                                        __builder6.OpenComponent<MudBlazor.MudIcon>(113);
                                        __builder6.AddAttribute(114, "Class", "mr-2");
                                        __builder6.AddAttribute(115, "Icon", global::DalleRio.Application.Client.Icon.FileCsv.Solid);
                                        __builder6.CloseComponent();
                                        __builder6.AddContent(116, " ");
                                        __builder6.AddContent(117, L["ExportToCSV"]);
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                }
                                else
                                {
                                    __builder5.OpenComponent<MudBlazor.MudTooltip>(118);
                                    __builder5.AddAttribute(119, "Text", (string)L["DalleRio.Common.Text.NotAuthorized"]);
                                    __builder5.AddAttribute(120, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                                    {
                                        __builder6.OpenComponent<OneClickButton>(121);
                                        __builder6.AddAttribute(122, "CanClick", false);
                                        __builder6.AddAttribute(123, "Variant", global::MudBlazor.Variant.Outlined);
                                        __builder6.AddAttribute(124, "Size", global::MudBlazor.Size.Medium);
                                        __builder6.AddAttribute(125, "Class", "pa-3");
                                        __builder6.AddAttribute(126, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) =>
                                        {
                                            __builder7.OpenComponent<MudBlazor.MudIcon>(127);
                                            __builder7.AddAttribute(128, "Class", "mr-2");
                                            __builder7.AddAttribute(129, "Icon", global::DalleRio.Application.Client.Icon.FileCsv.Solid);
                                            __builder7.CloseComponent();
                                            __builder7.AddContent(130, " ");
                                            __builder7.AddContent(131, L["ExportToCSV"]);
                                        }
                                        ));
                                        __builder6.CloseComponent();
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                }
                            }
                            ));
                            __builder4.CloseComponent();
                        }
                        ));
                        __builder3.CloseComponent();
                    }
                    ));
                    __builder2.CloseComponent();
                }
                ));
                // With the header grid closed, the content grid that follows is a sibling at this
                // component's top level. The header therefore stays in place while the content
                // below switches between spinner and table.
                __builder.CloseComponent();
                __builder.AddMarkupContent(132, "\n    ");
                __builder.OpenComponent<MudGrid>(133);
                // Center justification places the single item this grid holds. The spinner and
                // table items both take md 12, so on medium screens and up they fill the row
                // regardless.
                __builder.AddAttribute(134, "Justify", global::MudBlazor.Justify.Center);
                __builder.AddAttribute(135, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) =>
                {
                    // While loading, the spinner replaces the table entirely, so sort state and
                    // expanded rows in the table are not shown until it returns.
                    if (IsLoading)
                    {
                        // The spinner item and the table item use different sequence numbers, 136
                        // and 144, so switching IsLoading removes one subtree and builds the
                        // other. The MudTable is therefore created anew each time loading ends and
                        // begins from its own initial state.
                        __builder2.OpenComponent<global::MudBlazor.MudItem>(136);
                        __builder2.AddAttribute(137, "md", 12);
                        __builder2.AddAttribute(138, "Class", "d-flex justify-center");
                        __builder2.AddAttribute(139, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
                        {
                            // Indeterminate true makes the circle animate continuously, since no
                            // Value is passed to show how far the load has progressed.
                            __builder3.OpenComponent<global::MudBlazor.MudProgressCircular>(140);
                            __builder3.AddAttribute(141, "Color", global::MudBlazor.Color.Primary);
                            __builder3.AddAttribute(142, "Size", global::MudBlazor.Size.Large);
                            __builder3.AddAttribute(143, "Indeterminate", true);
                            __builder3.CloseComponent();
                        }
                        ));
                        __builder2.CloseComponent();
                    }
                    else
                    {
                        // Unlike the spinner item, this item carries no flex classes, so the table
                        // is not placed inside a centring flex container.
                        __builder2.OpenComponent<global::MudBlazor.MudItem>(144);
                        __builder2.AddAttribute(145, "md", 12);
                        __builder2.AddAttribute(146, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
                        {
                            // The table binds directly to DataList, so sorting and row templates
                            // act on the same list the footer sums.
                            __builder3.OpenComponent<global::MudBlazor.MudTable<global::DalleRio.Web.Domain.Models.Views.Reports.EmployeeWorkedHoursReport.DataListViewModel>>(147);
                            // Every footer total reads this same list, so rows and totals always
                            // come from one source.
                            __builder3.AddAttribute(148, "Items", DataList);
                            // Dense, Hover and Striped only change how rows look. They do not
                            // affect which rows are shown or how totals are computed.
                            __builder3.AddAttribute(149, "Dense", true);
                            __builder3.AddAttribute(150, "Hover", true);
                            // The table height tracks the page: with FilterRowCount = 2 the body
                            // is 100vh minus the app bar minus 366px (2 × 86 + 194). Each extra
                            // filter row takes another 86px. With FixedHeader the header row stays
                            // in place while rows scroll inside this height.
                            __builder3.AddAttribute(151, "Height", $"calc(100vh - var(--mud-appbar-height) - ({FilterRowCount} * 86px) - 194px)");
                            __builder3.AddAttribute(152, "Striped", true);
                            __builder3.AddAttribute(153, "FixedHeader", true);
                            __builder3.AddAttribute(154, "ColGroup", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                            {
                                // The first column is pinned to 60px to hold the expand/collapse
                                // button. The remaining columns size themselves.
                                __builder4.AddMarkupContent(155, "<col style=\"width: 60px;\">\n                        <col>\n                        <col>\n                        <col>\n                        <col>\n                        <col>");
                            }
                            ));
                            // HeaderContent has eight header cells, one for each cell in
                            // RowTemplate and in the same order: toggle, name, type, shifts,
                            // hours, wage, salary, kilometres. Adding or moving a column means
                            // changing both fragments, along with the footer and ColGroup.
                            __builder3.AddAttribute(156, "HeaderContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                            {
                                // The first header cell is empty and sits above the toggle column.
                                // Removing it would shift every label one column to the left of
                                // its data.
                                __builder4.OpenComponent<MudBlazor.MudTh>(157);
                                __builder4.CloseComponent();
                                __builder4.AddMarkupContent(158, "\n                        ");
                                __builder4.OpenComponent<MudBlazor.MudTh>(159);
                                __builder4.AddAttribute(160, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                                {
                                    // The sort label is typed with DataListViewModel, the same
                                    // item type as the outer MudTable, because its SortBy function
                                    // is applied to that table's items.
                                    __builder5.OpenComponent<global::MudBlazor.MudTableSortLabel<global::DalleRio.Web.Domain.Models.Views.Reports.EmployeeWorkedHoursReport.DataListViewModel>>(161);
                                    // Only Name, ShiftCount and TotalWorkedHours get sort labels.
                                    // The type, wage, salary and kilometre columns cannot be
                                    // sorted from the header. Each key is boxed to object, as
                                    // SortBy requires.
                                    __builder5.AddAttribute(162, "SortBy", (System.Func<DataListViewModel, object>)(x => x.Name));
                                    __builder5.AddAttribute(163, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                                    {
                                        __builder6.AddContent(164, L["DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport.Column.Name"]);
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                }
                                ));
                                __builder4.CloseComponent();
                                __builder4.AddMarkupContent(165, "\n                        ");
                                __builder4.OpenComponent<MudBlazor.MudTh>(166);
                                // The EmployeeType header carries TableCellNumber like the numeric
                                // columns, matching its data cell, so the header and the cells in
                                // that column share one style.
                                __builder4.AddAttribute(167, "Class", "TableCellNumber");
                                __builder4.AddAttribute(168, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                                {
                                    __builder5.AddContent(169, L["DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport.Column.EmployeeType"]);
                                }
                                ));
                                __builder4.CloseComponent();
                                __builder4.AddMarkupContent(170, "\n                        ");
                                __builder4.OpenComponent<MudBlazor.MudTh>(171);
                                __builder4.AddAttribute(172, "Class", "TableCellNumber");
                                __builder4.AddAttribute(173, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                                {
                                    __builder5.OpenComponent<global::MudBlazor.MudTableSortLabel<global::DalleRio.Web.Domain.Models.Views.Reports.EmployeeWorkedHoursReport.DataListViewModel>>(174);
                                    // The SortBy cast boxes ShiftCount to object, and the sort
                                    // compares those boxed values, so a row with 9 shifts sorts
                                    // before one with 10.
                                    __builder5.AddAttribute(175, "SortBy", (System.Func<DataListViewModel, object>)(x => x.ShiftCount));
                                    __builder5.AddAttribute(176, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                                    {
                                        __builder6.AddContent(177, L["DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport.Column.Shifts"]);
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                }
                                ));
                                __builder4.CloseComponent();
                                __builder4.AddMarkupContent(178, "\n                        ");
                                __builder4.OpenComponent<MudBlazor.MudTh>(179);
                                __builder4.AddAttribute(180, "Class", "TableCellNumber");
                                __builder4.AddAttribute(181, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                                {
                                    __builder5.OpenComponent<global::MudBlazor.MudTableSortLabel<global::DalleRio.Web.Domain.Models.Views.Reports.EmployeeWorkedHoursReport.DataListViewModel>>(182);
                                    // Sorting uses the numeric TotalWorkedHours, not the formatted
                                    // text. This keeps 9:30 before 10:00, which a string sort
                                    // would reverse.
                                    __builder5.AddAttribute(183, "SortBy", (System.Func<DataListViewModel, object>)(x => x.TotalWorkedHours));
                                    __builder5.AddAttribute(184, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                                    {
                                        __builder6.AddContent(185, L["DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport.Column.WorkedHours"]);
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                }
                                ));
                                __builder4.CloseComponent();
                                __builder4.AddMarkupContent(186, "\n                        ");
                                __builder4.OpenComponent<MudBlazor.MudTh>(187);
                                __builder4.AddAttribute(188, "Class", "TableCellNumber");
                                __builder4.AddAttribute(189, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                                {
                                    __builder5.AddContent(190, L["DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport.Column.HourlyWage"]);
                                }
                                ));
                                __builder4.CloseComponent();
                                __builder4.AddMarkupContent(191, "\n                        ");
                                __builder4.OpenComponent<MudBlazor.MudTh>(192);
                                __builder4.AddAttribute(193, "Class", "TableCellNumber");
                                __builder4.AddAttribute(194, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                                {
                                    __builder5.AddContent(195, L["DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport.Column.Salary"]);
                                }
                                ));
                                __builder4.CloseComponent();
                                __builder4.AddMarkupContent(196, "\n                        ");
                                __builder4.OpenComponent<MudBlazor.MudTh>(197);
                                __builder4.AddAttribute(198, "Class", "TableCellNumber");
                                __builder4.AddAttribute(199, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                                {
                                    __builder5.AddContent(200, L["DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport.Column.KilometersDriven"]);
                                }
                                ));
                                __builder4.CloseComponent();
                            }
                            ));
                            // RowTemplate is a RenderFragment of DataListViewModel. The table
                            // calls it once for each element of Items and passes that element as
                            // item, so every cell below reads the row's own object at render time.
                            __builder3.AddAttribute(201, "RowTemplate", (Microsoft.AspNetCore.Components.RenderFragment<DalleRio.Web.Domain.Models.Views.Reports.EmployeeWorkedHoursReport.DataListViewModel>)((item) => (__builder4) =>
                            {
                                // The toggle sits in the first, 60px column of the row.
                                __builder4.OpenComponent<MudBlazor.MudTh>(202);
                                __builder4.AddAttribute(203, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                                {
                                    // The toggle is a MudIconButton placed in a MudTh rather than
                                    // a MudTd, so the first cell of each body row is produced by
                                    // the header-cell component.
                                    __builder5.OpenComponent<global::MudBlazor.MudIconButton>(204);
                                    // The button passes the row item to ChangeSelectedProvider.
                                    // The arrow below reads item.ShowSubDataTable, so it points
                                    // down only while that flag is set.
                                    __builder5.AddAttribute(205, "OnClick", (Microsoft.AspNetCore.Components.EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs>)Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (e) => ChangeSelectedProvider(item)));
                                    // Once ChangeSelectedProvider returns, the callback bound to
                                    // this component triggers a re-render. In that render this
                                    // icon and the ChildRowContent check both read the item's flag
                                    // again, so they stay in agreement.
                                    __builder5.AddAttribute(206, "Icon", item.ShowSubDataTable ? global::DalleRio.Application.Client.Icon.AngleDown.Solid : global::DalleRio.Application.Client.Icon.AngleRight.Solid);
                                    __builder5.AddAttribute(207, "Size", global::MudBlazor.Size.Small);
                                    __builder5.CloseComponent();
                                }
                                ));
                                __builder4.CloseComponent();
                                __builder4.AddMarkupContent(208, "\n                        ");
                                __builder4.OpenComponent<MudBlazor.MudTd>(209);
                                __builder4.AddAttribute(210, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                                {
                                    // The name is added as a text frame, so markup characters in a
                                    // name are shown literally rather than interpreted as HTML.
                                    __builder5.AddContent(211, item.Name);
                                }
                                ));
                                __builder4.CloseComponent();
                                __builder4.AddMarkupContent(212, "\n                        ");
                                __builder4.OpenComponent<MudBlazor.MudTd>(213);
                                __builder4.AddAttribute(214, "Class", "TableCellNumber");
                                __builder4.AddAttribute(215, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                                {
                                    // EmployeeType is written through its own text form and does
                                    // not pass through the localizer L, unlike the column headers.
                                    __builder5.AddContent(216, item.EmployeeType);
                                }
                                ));
                                __builder4.CloseComponent();
                                __builder4.AddMarkupContent(217, "\n                        ");
                                __builder4.OpenComponent<MudBlazor.MudTd>(218);
                                __builder4.AddAttribute(219, "Class", "TableCellNumber");
                                __builder4.AddAttribute(220, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                                {
                                    // ShiftCount goes through AddContent's object overload and is
                                    // written with plain ToString, not StoreCultureInfo. A count
                                    // of 1200 would show as 1200 with no group separator, while
                                    // the kilometre cells use N3 and show separators in the store
                                    // culture.
                                    __builder5.AddContent(221, item.ShiftCount);
                                }
                                ));
                                __builder4.CloseComponent();
                                __builder4.AddMarkupContent(222, "\n                        ");
                                // In the format below, the cast binds to Math.Round's result
                                // before the division, so the hours part is integer division of
                                // whole minutes: 465 minutes give 465 / 60 = 7 and 465 % 60 = 45.
                                // Math.Round on a double rounds exact halves to even, so 2.5
                                // minutes becomes 2.
                                __builder4.OpenComponent<MudBlazor.MudTd>(223);
                                __builder4.AddAttribute(224, "Class", "TableCellNumber");
                                __builder4.AddAttribute(225, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                                {
                                    // Hours are converted to minutes rounded to the nearest whole
                                    // minute, then split into hours and minutes. For example, 7.75
                                    // shows "7:45", 7.999 shows "8:00" and 0.5 shows "0:30". The
                                    // minute part is padded to two digits by the "00" format, so
                                    // 8.05 shows "8:03".
                                    __builder5.AddContent(226, $"{(int)System.Math.Round(item.TotalWorkedHours * 60) / 60}:{(int)System.Math.Round(item.TotalWorkedHours * 60) % 60:00}");
                                }
                                ));
                                __builder4.CloseComponent();
                                __builder4.AddMarkupContent(227, "\n                        ");
                                __builder4.OpenComponent<MudBlazor.MudTd>(228);
                                __builder4.AddAttribute(229, "Class", "TableCellNumber");
                                __builder4.AddAttribute(230, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                                {
                                    // Money uses StoreCultureInfo, while labels come from the
                                    // localizer and follow the current UI culture. The currency
                                    // symbol and separators can therefore differ from the language
                                    // of the labels.
                                    __builder5.AddContent(231, item.HourlyWage.Currency(StoreCultureInfo));
                                }
                                ));
                                __builder4.CloseComponent();
                                __builder4.AddMarkupContent(232, "\n                        ");
                                __builder4.OpenComponent<MudBlazor.MudTd>(233);
                                __builder4.AddAttribute(234, "Class", "TableCellNumber");
                                __builder4.AddAttribute(235, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                                {
                                    // Salary uses the same Currency extension and StoreCultureInfo
                                    // as the hourly wage, and so does the footer's salary total,
                                    // so row and total figures are formatted alike.
                                    __builder5.AddContent(236, item.Salary.Currency(StoreCultureInfo));
                                }
                                ));
                                __builder4.CloseComponent();
                                __builder4.AddMarkupContent(237, "\n                        ");
                                __builder4.OpenComponent<MudBlazor.MudTd>(238);
                                __builder4.AddAttribute(239, "Class", "TableCellNumber");
                                __builder4.AddAttribute(240, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                                {
                                    // The kilometre cell is summed from item.Data on every render
                                    // rather than read from a stored total. An empty Data gives 0,
                                    // which is shown as 0 with three decimals in the store
                                    // culture. Data must not be null, because Sum throws on a null
                                    // source.
                                    __builder5.AddContent(241, item.Data.Sum(x => x.KilometersDriven).ToString("N3", StoreCultureInfo));
                                }
                                ));
                                __builder4.CloseComponent();
                            }
                            ));
                            // The table calls ChildRowContent for each item after that item's row,
                            // passing the same item, and whatever it emits appears beneath the
                            // parent row.
                            __builder3.AddAttribute(242, "ChildRowContent", (Microsoft.AspNetCore.Components.RenderFragment<DalleRio.Web.Domain.Models.Views.Reports.EmployeeWorkedHoursReport.DataListViewModel>)((item) => (__builder4) =>
                            {
                                // The child row is only rendered for items whose ShowSubDataTable
                                // is true. Collapsed items add no frames here.
                                if (item.ShowSubDataTable)
                                {
                                    // The detail is wrapped in its own MudTr so it forms a
                                    // separate row under the parent, rather than extra cells in
                                    // the parent row.
                                    __builder4.OpenComponent<MudBlazor.MudTr>(243);
                                    __builder4.AddAttribute(244, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                                    {
                                        // The nested table is preceded by an empty cell spanning
                                        // two columns and then itself spans four. Changing either
                                        // colspan shifts where the shift detail sits under the
                                        // parent columns.
                                        __builder5.AddMarkupContent(245, "<td colspan=\"2\"></td>\n                                ");
                                        // A raw td element is used here instead of MudTd so that a
                                        // colspan attribute can be set directly. Attributes on an
                                        // element must be added right after OpenElement and before
                                        // any child frame, which is why colspan comes before the
                                        // nested table.
                                        __builder5.OpenElement(246, "td");
                                        __builder5.AddAttribute(247, "colspan", "4");
                                        // Each expanded row builds its own nested MudTable over
                                        // that row's Data, typed with DataViewModel. Several rows
                                        // can be expanded at once, each with a separate table.
                                        __builder5.OpenComponent<MudBlazor.MudTable<DalleRio.Web.Domain.Models.Views.Reports.EmployeeWorkedHoursReport.DataViewModel>>(248);
                                        // item.Data is the same collection the parent row's
                                        // kilometre cell sums, so the nested kilometre values add
                                        // up to that cell. For example, shifts of 12.5 and 7.25 km
                                        // give 19.75, shown with three decimals, in the parent
                                        // row.
                                        __builder5.AddAttribute(249, "Items", item.Data);
                                        __builder5.AddAttribute(250, "Dense", true);
                                        // A fixed 375px height makes a long list of shifts scroll
                                        // inside the expanded row instead of stretching the outer
                                        // table.
                                        __builder5.AddAttribute(251, "Height", "375px");
                                        __builder5.AddAttribute(252, "Hover", true);
                                        // The nested header has five cells, matching the five
                                        // cells of the nested RowTemplate in order: start, end,
                                        // hours, salary, kilometres.
                                        __builder5.AddAttribute(253, "HeaderContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                                        {
                                            __builder6.OpenComponent<MudBlazor.MudTh>(254);
                                            __builder6.AddAttribute(255, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) =>
                                            {
                                                __builder7.AddContent(256, L["DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport.Column.ShiftStart"]);
                                            }
                                            ));
                                            __builder6.CloseComponent();
                                            __builder6.AddMarkupContent(257, "\n                                            ");
                                            __builder6.OpenComponent<MudBlazor.MudTh>(258);
                                            __builder6.AddAttribute(259, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) =>
                                            {
                                                __builder7.AddContent(260, L["DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport.Column.ShiftEnd"]);
                                            }
                                            ));
                                            __builder6.CloseComponent();
                                            __builder6.AddMarkupContent(261, "\n                                            ");
                                            __builder6.OpenComponent<MudBlazor.MudTh>(262);
                                            __builder6.AddAttribute(263, "Class", "TableCellNumber");
                                            __builder6.AddAttribute(264, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) =>
                                            {
                                                __builder7.AddContent(265, L["DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport.Column.HoursWorked"]);
                                            }
                                            ));
                                            __builder6.CloseComponent();
                                            __builder6.AddMarkupContent(266, "\n                                            ");
                                            __builder6.OpenComponent<MudBlazor.MudTh>(267);
                                            __builder6.AddAttribute(268, "Class", "TableCellNumber");
                                            __builder6.AddAttribute(269, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) =>
                                            {
                                                __builder7.AddContent(270, L["DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport.Column.Salary"]);
                                            }
                                            ));
                                            __builder6.CloseComponent();
                                            __builder6.AddMarkupContent(271, "\n                                            ");
                                            __builder6.OpenComponent<MudBlazor.MudTh>(272);
                                            __builder6.AddAttribute(273, "Class", "TableCellNumber");
                                            __builder6.AddAttribute(274, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) =>
                                            {
                                                __builder7.AddContent(275, L["DalleRio.Web.Components.Store.Reports.EmployeeWorkedHoursReport.Column.KilometersDriven"]);
                                            }
                                            ));
                                            __builder6.CloseComponent();
                                        }
                                        ));
                                        // The nested RowTemplate receives each element of
                                        // item.Data as subItem. It also closes over item, but its
                                        // cells read only subItem.
                                        __builder5.AddAttribute(276, "RowTemplate", (Microsoft.AspNetCore.Components.RenderFragment<DalleRio.Web.Domain.Models.Views.Reports.EmployeeWorkedHoursReport.DataViewModel>)((subItem) => (__builder6) =>
                                        {
                                            // Like the parent toggle cell, every cell of a shift
                                            // row is produced with MudTh rather than MudTd.
                                            __builder6.OpenComponent<MudBlazor.MudTh>(277);
                                            __builder6.AddAttribute(278, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) =>
                                            {
                                                // The start time is converted with ToLocalTime
                                                // first, and the result is passed to ShortDateTime
                                                // together with the store culture and the
                                                // component's TimeZoneInfo. The end time goes
                                                // through the same two steps, so the two columns are
                                                // formatted alike.
                                                __builder7.AddContent(279, subItem.ShiftStart.ToLocalTime().ShortDateTime(StoreCultureInfo, TimeZoneInfo));
                                            }
                                            ));
                                            __builder6.CloseComponent();
                                            __builder6.AddMarkupContent(280, "\n                                            ");
                                            __builder6.OpenComponent<MudBlazor.MudTh>(281);
                                            __builder6.AddAttribute(282, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) =>
                                            {
                                                // ShiftEnd is nullable. When it has no value the
                                                // cell gets string.Empty instead of a formatted
                                                // time, so the cell stays blank rather than failing
                                                // on .Value.
                                                __builder7.AddContent(283, subItem.ShiftEnd.NotNullAs(x => x.Value.ToLocalTime().ShortDateTime(StoreCultureInfo, TimeZoneInfo), string.Empty));
                                            }
                                            ));
                                            __builder6.CloseComponent();
                                            __builder6.AddMarkupContent(284, "\n                                            ");
                                            __builder6.OpenComponent<MudBlazor.MudTh>(285);
                                            __builder6.AddAttribute(286, "Class", "TableCellNumber");
                                            __builder6.AddAttribute(287, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) =>
                                            {
                                                // Same hours:minutes format as the parent
                                                // row, applied to a single shift. 3.25 shows "3:15".
                                                __builder7.AddContent(288, $"{(int)System.Math.Round(subItem.WorkedHours * 60) / 60}:{(int)System.Math.Round(subItem.WorkedHours * 60) % 60:00}");
                                            }
                                            ));
                                            __builder6.CloseComponent();
                                            __builder6.AddMarkupContent(289, "\n                                            ");
                                            __builder6.OpenComponent<MudBlazor.MudTh>(290);
                                            __builder6.AddAttribute(291, "Class", "TableCellNumber");
                                            __builder6.AddAttribute(292, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) =>
                                            {
                                                // Under the Salary header, the shift row shows
                                                // BrutoWage for that shift.
                                                __builder7.AddContent(293, subItem.BrutoWage.Currency(StoreCultureInfo));
                                            }
                                            ));
                                            __builder6.CloseComponent();
                                            __builder6.AddMarkupContent(294, "\n                                            ");
                                            __builder6.OpenComponent<MudBlazor.MudTh>(295);
                                            __builder6.AddAttribute(296, "Class", "TableCellNumber");
                                            __builder6.AddAttribute(297, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) =>
                                            {
                                                // N3 keeps three decimals, the same format as the
                                                // kilometre total in the parent row.
                                                __builder7.AddContent(298, subItem.KilometersDriven.ToString("N3", StoreCultureInfo));
                                            }
                                            ));
                                            __builder6.CloseComponent();
                                        }
                                        ));
                                        // The nested table closes before the td that contains it.
                                        // Closes must mirror the opening order: the table is
                                        // inside the td, which is inside the MudTr fragment.
                                        __builder5.CloseComponent();
                                        __builder5.CloseElement();
                                    }
                                    ));
                                    __builder4.CloseComponent();
                                }
                            }
                            ));
                            // The footer leaves the toggle cell empty, puts the label in the name
                            // column and leaves the type column empty. The kilometre column gets
                            // no total cell.
                            __builder3.AddAttribute(299, "FooterContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                            {
                                // The footer's first cell is empty and sits under the toggle
                                // column, keeping the totals aligned with the header cells above.
                                __builder4.OpenComponent<MudBlazor.MudTd>(300);
                                __builder4.CloseComponent();
                                __builder4.AddMarkupContent(301, "\n                        ");
                                __builder4.OpenComponent<MudBlazor.MudTd>(302);
                                __builder4.AddAttribute(303, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                                {
                                    // The Total label is looked up by the short key Total and sits
                                    // in the name column.
                                    __builder5.AddContent(304, L["Total"]);
                                }
                                ));
                                __builder4.CloseComponent();
                                __builder4.AddMarkupContent(305, "\n                        ");
                                __builder4.OpenComponent<MudBlazor.MudTd>(306);
                                // This empty cell sits under the employee type column, which has
                                // no total.
                                __builder4.CloseComponent();
                                __builder4.AddMarkupContent(307, "\n                        ");
                                // The shift total sums ShiftCount over every row, so rows with 3,
                                // 5 and 0 shifts show 8. Like the row cells, it is written without
                                // StoreCultureInfo.
                                __builder4.OpenComponent<MudBlazor.MudTd>(308);
                                __builder4.AddAttribute(309, "Class", "TableCellNumber");
                                __builder4.AddAttribute(310, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                                {
                                    // The footer totals are recomputed over DataList on every
                                    // render, so they follow the current list without a stored
                                    // total.
                                    __builder5.AddContent(311, DataList.Sum(x => x.ShiftCount));
                                }
                                ));
                                __builder4.CloseComponent();
                                __builder4.AddMarkupContent(312, "\n                        ");
                                // Unlike the other totals, this cell reads the TotalWorkedHours
                                // member instead of summing DataList here, so it shows whatever
                                // that member holds at render time.
                                __builder4.OpenComponent<MudBlazor.MudTd>(313);
                                __builder4.AddAttribute(314, "Class", "TableCellNumber");
                                __builder4.AddAttribute(315, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                                {
                                    // Same hours:minutes rounding as the rows, applied to
                                    // TotalWorkedHours. A total of 40.5 shows "40:30".
                                    __builder5.AddContent(316, $"{(int)System.Math.Round(TotalWorkedHours * 60) / 60}:{(int)System.Math.Round(TotalWorkedHours * 60) % 60:00}");
                                }
                                ));
                                __builder4.CloseComponent();
                                __builder4.AddMarkupContent(317, "\n                        ");
                                // The wage total adds HourlyWage across rows: two employees at 15
                                // and 18 per hour give 33 before Currency formats it.
                                __builder4.OpenComponent<MudBlazor.MudTd>(318);
                                __builder4.AddAttribute(319, "Class", "TableCellNumber");
                                __builder4.AddAttribute(320, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                                {
                                    // This cell adds up the HourlyWage of every row, formatted as
                                    // currency in the store culture.
                                    __builder5.AddContent(321, DataList.Sum(x => x.HourlyWage).Currency(StoreCultureInfo));
                                }
                                ));
                                __builder4.CloseComponent();
                                __builder4.AddMarkupContent(322, "\n                        ");
                                __builder4.OpenComponent<MudBlazor.MudTd>(323);
                                __builder4.AddAttribute(324, "Class", "TableCellNumber");
                                __builder4.AddAttribute(325, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                                {
                                    // The salary total sums Salary over all rows before
                                    // formatting: 1200 and 800.5 give 2000.5, which Currency then
                                    // formats with StoreCultureInfo. Each footer cell runs its own
                                    // Sum, so DataList is enumerated once per total on every
                                    // render.
                                    __builder5.AddContent(326, DataList.Sum(x => x.Salary).Currency(StoreCultureInfo));
                                }
                                ));
                                __builder4.CloseComponent();
                            }
                            ));
                            // All of the table's fragments were passed as attributes, so the table
                            // itself has no child frames and decides on its own when to invoke
                            // each fragment.
                            __builder3.CloseComponent();
                        }
                        ));
                        __builder2.CloseComponent();
                    }
                }
                ));
                // Closes the content grid, which ends the report layout. Together with the header
                // grid, it makes up the whole output when DataList is not empty.
                __builder.CloseComponent();
            }
        }
    }
}
