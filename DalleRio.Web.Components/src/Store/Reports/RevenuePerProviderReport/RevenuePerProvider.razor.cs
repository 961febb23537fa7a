/*
 * Builds the report page from values held in RevenuePerProviderBase and reads them again on every
 * render. The ProviderGroupedDataViewModels list decides whether anything beyond a placeholder is
 * shown, and it feeds the table rows and every footer total. ChartModels and SelectedChartType
 * feed a pie or bar chart. IsLoading swaps the chart and table for a spinner.
 * IsEnabledReportsExport decides, button by button, whether the print, Excel and CSV exports are
 * wired or shown disabled under a tooltip. User actions flow back into the base class: the select
 * writes SelectedChartType, the buttons call the export methods or OpenGraphOnDialog, and the
 * rendered chart instance is stored in the chart field.
 */
using System.Linq;
using ApexCharts;
using DalleRio.Application.Client;
using DalleRio.Application.Client.Components;
using DalleRio.Application.Client.Components.Buttons;
using DalleRio.Web.Components.Store.Reports.CommonServices;
using DalleRio.Web.Domain.Models.Views.Reports.ProviderReport;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Reports.RevenuePerProviderReport;

/// <summary>
/// Declares no fields or helpers of its own. Every value it renders and every handler it wires,
/// from IsLoading to ExportCsvAsync, is inherited from RevenuePerProviderBase, so behaviour changes
/// belong in the base class and markup changes here.
/// </summary>
public class RevenuePerProvider : RevenuePerProviderBase
{
    /// <summary>
    /// Renders the revenue-per-provider page from state held in RevenuePerProviderBase. It shows
    /// one of three states: an empty-report placeholder, a spinner while IsLoading is true, or the
    /// chart plus table. The numeric sequence arguments are fixed literals that the renderer diffs
    /// by. Each one must stay tied to its position and must never be computed at run time, or
    /// unchanged elements get rebuilt on every render.
    /// </summary>
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // Emitted before the empty check, so these rules apply in every state. The 75px width
        // targets only a select inside an element with the chart-div class, which is the chart
        // column further down. Renaming that class in one place and not the other drops the rule
        // silently.
        __builder.AddMarkupContent(0, "<style>\n    .mud-chart-legend-item {\n        width: 100% !important;\n    }\n\n    .chart-div .mud-select {\n        width: 75px !important;\n    }\n</style>");
        // With no provider rows there is nothing to chart, total or export. The placeholder and
        // the return below skip the header, the export buttons and the table.
        if (EnumerableExtensions.IsEmpty<ProviderGroupedDataViewModel>(ProviderDataList.ProviderGroupedDataViewModels))
        {
            // Placeholder grid for the empty report. SpaceAround spreads the two full-width items,
            // mt-15 adds a large top margin, and pa-3 pads the block on every side.
            __builder.OpenComponent<MudBlazor.MudGrid>(1);
            __builder.AddAttribute(2, "Justify", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Justify>(Justify.SpaceAround));
            __builder.AddAttribute(3, "Class", "mt-15 pa-3");
            // ChildContent is a delegate, so the builder calls inside it run when MudGrid renders
            // its content, not at this point. Each nesting level takes its own builder parameter,
            // which keeps the frames of the child fragment apart from those of the parent.
            __builder.AddAttribute(4, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) =>
            {
                __builder2.OpenComponent<MudBlazor.MudItem>(5);
                // md 12 makes each item fill the row at medium width and up, so the icon and the
                // tip text stack vertically. d-flex justify-center then centres each one within
                // its own row.
                __builder2.AddAttribute(6, "md", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(12));
                __builder2.AddAttribute(7, "Class", "d-flex justify-center");
                __builder2.AddAttribute(8, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
                {
                    __builder3.OpenComponent<MudBlazor.MudIcon>(9);
                    __builder3.AddAttribute(10, "Style", "font-size:3rem;");
                    // The icon is passed as a string, the type MudIcon takes for Icon here. The
                    // 3rem font size set just above it scales the glyph.
                    __builder3.AddAttribute(11, "Icon", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(Icon.FileAlt.Solid));
                    __builder3.CloseComponent();
                }));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(12, "\n        ");
                __builder2.OpenComponent<MudBlazor.MudItem>(13);
                __builder2.AddAttribute(14, "md", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(12));
                __builder2.AddAttribute(15, "Class", "d-flex justify-center");
                __builder2.AddAttribute(16, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
                {
                    __builder3.OpenComponent<MudBlazor.MudText>(17);
                    __builder3.AddAttribute(18, "Typo", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Typo>(Typo.h5));
                    __builder3.AddAttribute(19, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                    {
                        // The tip is the only message in the empty state. This branch never reads
                        // IsLoading, so an empty list shows the placeholder and not the spinner,
                        // even while IsLoading is true.
                        __builder4.AddContent(20, L["ReportGenerateTip"]);
                    }));
                    __builder3.CloseComponent();
                }));
                __builder2.CloseComponent();
            }));
            // Closes the placeholder grid. Every component opened in this branch is closed by now,
            // so the early return leaves the builder balanced.
            __builder.CloseComponent();
            // Without this return, the header and the table would render under the placeholder
            // with an empty list and zero totals.
            return;
        }
        // Header row: title and description on the left, the three export buttons on the right. At
        // sm and xs each half takes the full width, so the buttons wrap below the title.
        __builder.OpenComponent<MudBlazor.MudGrid>(21);
        // SpaceBetween pushes the title half to the left edge and the button half to the right
        // when both share one row at md and up.
        __builder.AddAttribute(22, "Justify", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Justify>(Justify.SpaceBetween));
        __builder.AddAttribute(23, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) =>
        {
            __builder2.OpenComponent<MudBlazor.MudItem>(24);
            __builder2.AddAttribute(25, "md", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(6));
            __builder2.AddAttribute(26, "sm", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(12));
            __builder2.AddAttribute(27, "xs", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(12));
            __builder2.AddAttribute(28, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
            {
                __builder3.OpenComponent<MudBlazor.MudText>(29);
                // h3 for the report title and h6 below it for the description, both inside the
                // same half-row item.
                __builder3.AddAttribute(30, "Typo", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Typo>(Typo.h3));
                __builder3.AddAttribute(31, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                {
                    __builder4.AddContent(32, L["DalleRio.Web.Components.Store.Reports.RevenuePerProviderReport.Overview"]);
                }));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(33, "\n            ");
                __builder3.OpenComponent<MudBlazor.MudText>(34);
                __builder3.AddAttribute(35, "Typo", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Typo>(Typo.h6));
                __builder3.AddAttribute(36, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                {
                    __builder4.AddContent(37, L["DalleRio.Web.Components.Store.Reports.RevenuePerProviderReport.Overview.Description"]);
                }));
                __builder3.CloseComponent();
            }));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(38, "\n        ");
            // The right half holds a nested grid of the three export buttons. It uses the same md
            // 6, sm 12, xs 12 split as the title half, so the two halves share a row together and
            // break onto separate rows together.
            __builder2.OpenComponent<MudBlazor.MudItem>(39);
            __builder2.AddAttribute(40, "md", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(6));
            __builder2.AddAttribute(41, "sm", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(12));
            __builder2.AddAttribute(42, "xs", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(12));
            __builder2.AddAttribute(43, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
            {
                // A grid nested inside the half-row item. Its items are laid out against the width
                // of this half, not the full page.
                __builder3.OpenComponent<MudBlazor.MudGrid>(44);
                // FlexEnd keeps the buttons right-aligned when the half-row is wider than they
                // need.
                __builder3.AddAttribute(45, "Justify", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Justify>(Justify.FlexEnd));
                __builder3.AddAttribute(46, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                {
                    // Each button sits in its own MudItem with no breakpoint sizes. Each item
                    // therefore takes only the width its button needs, and the nested grid's
                    // spacing separates the buttons.
                    __builder4.OpenComponent<MudBlazor.MudItem>(47);
                    __builder4.AddAttribute(48, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                    {
                        // IsEnabledReportsExport is called once per button, so all three buttons
                        // reflect the same permission only if it returns the same value within one
                        // render. An authorized user gets a clickable button wired to the export;
                        // anyone else gets a disabled copy with the same look and no handler.
                        if (IsEnabledReportsExport())
                        {
                            __builder5.OpenComponent<OneClickButton>(49);
                            // The event argument is discarded, and the callback only awaits the
                            // PDF export. Passing this as the receiver routes the event through
                            // this component, so a ComponentBase receiver re-renders after the
                            // awaited export completes.
                            __builder5.AddAttribute(50, "OnClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, async (object e) =>
                            {
                                // Awaiting the export keeps the callback's task pending until it
                                // finishes. Work that follows the event therefore waits for the
                                // whole export, not just its start.
                                await ExportPdfAsync();
                            })));
                            // CanClick is a literal true. OneClickButton is not handed
                            // IsEnabledReportsExport, so the permission decision lives only in the
                            // surrounding if.
                            __builder5.AddAttribute(51, "CanClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                            __builder5.AddAttribute(52, "Variant", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Variant>(Variant.Outlined));
                            __builder5.AddAttribute(53, "Size", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Size>(Size.Medium));
                            __builder5.AddAttribute(54, "Class", "pa-3");
                            __builder5.AddAttribute(55, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                            {
                                __builder6.OpenComponent<MudBlazor.MudIcon>(56);
                                __builder6.AddAttribute(57, "Class", "mr-2");
                                // Icon and label are both built inside the button's ChildContent.
                                // The mr-2 margin and the literal space between them set the gap
                                // between icon and text.
                                __builder6.AddAttribute(58, "Icon", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(Icon.Print.Solid));
                                __builder6.CloseComponent();
                                __builder6.AddContent(59, " ");
                                __builder6.AddContent(60, L["PrintReport"]);
                            }));
                            __builder5.CloseComponent();
                        }
                        else
                        {
                            // The tooltip wraps the disabled button so the reason for its state
                            // shows on hover. The markup mirrors the enabled branch apart from
                            // CanClick and OnClick, so visual changes must be made in both
                            // branches.
                            __builder5.OpenComponent<MudBlazor.MudTooltip>(61);
                            // The same not-authorized text is used for all three disabled buttons.
                            // It is evaluated on each render, like every other label here.
                            __builder5.AddAttribute(62, "Text", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["DalleRio.Common.Text.NotAuthorized"]));
                            __builder5.AddAttribute(63, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                            {
                                // The disabled copy has its own sequence numbers, separate from
                                // the enabled branch. If the permission result changes between
                                // renders, the old button is removed and a new one created rather
                                // than updated in place.
                                __builder6.OpenComponent<OneClickButton>(64);
                                // CanClick is false and no OnClick is attached. Even if the button
                                // were somehow clicked, no export would run.
                                __builder6.AddAttribute(65, "CanClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(false));
                                __builder6.AddAttribute(66, "Variant", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Variant>(Variant.Outlined));
                                __builder6.AddAttribute(67, "Size", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Size>(Size.Medium));
                                __builder6.AddAttribute(68, "Class", "pa-3");
                                __builder6.AddAttribute(69, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) =>
                                {
                                    __builder7.OpenComponent<MudBlazor.MudIcon>(70);
                                    __builder7.AddAttribute(71, "Class", "mr-2");
                                    __builder7.AddAttribute(72, "Icon", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(Icon.Print.Solid));
                                    __builder7.CloseComponent();
                                    __builder7.AddContent(73, " ");
                                    __builder7.AddContent(74, L["PrintReport"]);
                                }));
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                        }
                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(75, "\n                ");
                    // Second button item, for the Excel export. It has the same structure as the
                    // print item, with its own range of sequence numbers.
                    __builder4.OpenComponent<MudBlazor.MudItem>(76);
                    __builder4.AddAttribute(77, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                    {
                        // Same permission split as the print button, here for the Excel export.
                        if (IsEnabledReportsExport())
                        {
                            __builder5.OpenComponent<OneClickButton>(78);
                            // Same callback shape as the print button, here awaiting
                            // ExportExcelAsync with the event argument discarded and this
                            // component as receiver.
                            __builder5.AddAttribute(79, "OnClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, async (object e) =>
                            {
                                await ExportExcelAsync();
                            })));
                            __builder5.AddAttribute(80, "CanClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                            __builder5.AddAttribute(81, "Variant", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Variant>(Variant.Outlined));
                            __builder5.AddAttribute(82, "Size", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Size>(Size.Medium));
                            __builder5.AddAttribute(83, "Class", "pa-3");
                            __builder5.AddAttribute(84, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                            {
                                __builder6.OpenComponent<MudBlazor.MudIcon>(85);
                                __builder6.AddAttribute(86, "Class", "mr-2");
                                __builder6.AddAttribute(87, "Icon", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(Icon.FileExcel.Solid));
                                __builder6.CloseComponent();
                                __builder6.AddContent(88, " ");
                                __builder6.AddContent(89, L["ExportToExcel"]);
                            }));
                            __builder5.CloseComponent();
                        }
                        else
                        {
                            __builder5.OpenComponent<MudBlazor.MudTooltip>(90);
                            __builder5.AddAttribute(91, "Text", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["DalleRio.Common.Text.NotAuthorized"]));
                            __builder5.AddAttribute(92, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                            {
                                __builder6.OpenComponent<OneClickButton>(93);
                                // No OnClick attribute is set in this branch, so OneClickButton
                                // keeps the default, empty value for that parameter.
                                __builder6.AddAttribute(94, "CanClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(false));
                                __builder6.AddAttribute(95, "Variant", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Variant>(Variant.Outlined));
                                __builder6.AddAttribute(96, "Size", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Size>(Size.Medium));
                                __builder6.AddAttribute(97, "Class", "pa-3");
                                __builder6.AddAttribute(98, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) =>
                                {
                                    __builder7.OpenComponent<MudBlazor.MudIcon>(99);
                                    __builder7.AddAttribute(100, "Class", "mr-2");
                                    __builder7.AddAttribute(101, "Icon", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(Icon.FileExcel.Solid));
                                    __builder7.CloseComponent();
                                    __builder7.AddContent(102, " ");
                                    __builder7.AddContent(103, L["ExportToExcel"]);
                                }));
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                        }
                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(104, "\n                ");
                    // Third button item, for the CSV export. Its structure is the same as the
                    // print and Excel items.
                    __builder4.OpenComponent<MudBlazor.MudItem>(105);
                    __builder4.AddAttribute(106, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                    {
                        // Same permission split again, for the CSV export.
                        if (IsEnabledReportsExport())
                        {
                            __builder5.OpenComponent<OneClickButton>(107);
                            // Awaits ExportCsvAsync through this component as receiver. The event
                            // argument is discarded, as with the other two buttons.
                            __builder5.AddAttribute(108, "OnClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, async (object e) =>
                            {
                                await ExportCsvAsync();
                            })));
                            __builder5.AddAttribute(109, "CanClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                            __builder5.AddAttribute(110, "Variant", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Variant>(Variant.Outlined));
                            __builder5.AddAttribute(111, "Size", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Size>(Size.Medium));
                            __builder5.AddAttribute(112, "Class", "pa-3");
                            __builder5.AddAttribute(113, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                            {
                                __builder6.OpenComponent<MudBlazor.MudIcon>(114);
                                __builder6.AddAttribute(115, "Class", "mr-2");
                                __builder6.AddAttribute(116, "Icon", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(Icon.FileCsv.Solid));
                                __builder6.CloseComponent();
                                __builder6.AddContent(117, " ");
                                __builder6.AddContent(118, L["ExportToCSV"]);
                            }));
                            __builder5.CloseComponent();
                        }
                        else
                        {
                            __builder5.OpenComponent<MudBlazor.MudTooltip>(119);
                            __builder5.AddAttribute(120, "Text", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["DalleRio.Common.Text.NotAuthorized"]));
                            __builder5.AddAttribute(121, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                            {
                                __builder6.OpenComponent<OneClickButton>(122);
                                // Literal false, paired with no OnClick attribute, as in the other
                                // two disabled branches.
                                __builder6.AddAttribute(123, "CanClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(false));
                                __builder6.AddAttribute(124, "Variant", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Variant>(Variant.Outlined));
                                __builder6.AddAttribute(125, "Size", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Size>(Size.Medium));
                                __builder6.AddAttribute(126, "Class", "pa-3");
                                __builder6.AddAttribute(127, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) =>
                                {
                                    __builder7.OpenComponent<MudBlazor.MudIcon>(128);
                                    __builder7.AddAttribute(129, "Class", "mr-2");
                                    __builder7.AddAttribute(130, "Icon", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(Icon.FileCsv.Solid));
                                    __builder7.CloseComponent();
                                    __builder7.AddContent(131, " ");
                                    __builder7.AddContent(132, L["ExportToCSV"]);
                                }));
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                        }
                    }));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
            }));
            __builder2.CloseComponent();
        }));
        // Closes the header grid. The report body that follows is a sibling of the header, not
        // nested in it, so the title and buttons stay outside the scrolling paper.
        __builder.CloseComponent();
        __builder.AddMarkupContent(133, "\n    ");
        // The paper wraps both the spinner and the chart-and-table content, so its size and scroll
        // settings apply whichever of the two is shown.
        __builder.OpenComponent<MudPaper>(134);
        __builder.AddAttribute(135, "Class", "pa-5");
        // Width 100% stretches the paper across the content area. Its height, set next, is the
        // value that limits it.
        __builder.AddAttribute(136, "Width", "100%");
        // The paper takes 70% of the viewport minus the app bar and a 30px margin, and scrolls its
        // own content. The page around it therefore keeps the header and buttons in view.
        __builder.AddAttribute(137, "Height", "calc(70vh - var(--mud-appbar-height) - 30px)");
        // overflow-y auto shows a vertical scrollbar only when the content is taller than the
        // paper. The table below sets its own height too, so a table scroll area can appear inside
        // this one.
        __builder.AddAttribute(138, "Style", "overflow-y:auto;");
        // Elevation 0 draws the paper with no shadow, so it sits flat on the page while still
        // scrolling on its own.
        __builder.AddAttribute(139, "Elevation", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(0));
        __builder.AddAttribute(140, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) =>
        {
            __builder2.OpenComponent<MudBlazor.MudGrid>(141);
            // FlexStart packs items from the left. The md 4 chart column therefore sits at the
            // start of its row, with the rest of that row empty.
            __builder2.AddAttribute(142, "Justify", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Justify>(Justify.FlexStart));
            __builder2.AddAttribute(143, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
            {
                // While IsLoading is true, the spinner replaces both the chart and the table.
                // Neither is in the tree, so the chart reference below is not reassigned during
                // loading.
                if (IsLoading)
                {
                    __builder3.OpenComponent<MudBlazor.MudItem>(144);
                    // md 12 gives the spinner the whole row, and d-flex justify-center centres it
                    // where the chart and table would otherwise begin.
                    __builder3.AddAttribute(145, "md", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(12));
                    __builder3.AddAttribute(146, "Class", "d-flex justify-center");
                    __builder3.AddAttribute(147, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                    {
                        __builder4.OpenComponent<MudBlazor.MudProgressCircular>(148);
                        __builder4.AddAttribute(149, "Color", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Color>(Color.Primary));
                        __builder4.AddAttribute(150, "Size", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Size>(Size.Large));
                        // Indeterminate makes the spinner animate without a progress value. No
                        // loading progress figure is passed to it anywhere here.
                        __builder4.AddAttribute(151, "Indeterminate", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                }
                else
                {
                    // The chart column holds the type select, the expand button and the chart
                    // itself, stacked in that order.
                    __builder3.OpenComponent<MudBlazor.MudItem>(152);
                    // At md and above the chart takes four of twelve columns, a third of the row.
                    // The table below takes the full row.
                    __builder3.AddAttribute(153, "md", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(4));
                    __builder3.AddAttribute(154, "Class", "chart-div");
                    __builder3.AddAttribute(155, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                    {
                        __builder4.OpenComponent<MudBlazor.MudStack>(156);
                        // Row lays out the select and the expand button side by side, and
                        // SpaceBetween places them at opposite ends of the chart column.
                        __builder4.AddAttribute(157, "Row", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                        __builder4.AddAttribute(158, "Justify", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<MudBlazor.Justify>>(Justify.SpaceBetween));
                        __builder4.AddAttribute(159, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                        {
                            // Two-way bound to SelectedChartType. Picking an item sets the field
                            // through the event callback, which re-renders this component. The
                            // series below then receives the new SeriesType. Only Pie and Bar are
                            // offered, so SelectedChartType only changes to one of these two here.
                            __builder5.OpenComponent<MudBlazor.MudSelect<ApexCharts.SeriesType>>(160);
                            // mb-1 leaves a small gap below the select.
                            __builder5.AddAttribute(161, "Class", "mb-1");
                            // Value is read from SelectedChartType on each render, so a value set
                            // elsewhere in the base class also shows in the select after the next
                            // render.
                            __builder5.AddAttribute(162, "Value", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<ApexCharts.SeriesType>(SelectedChartType));
                            // The inferred callback assigns the picked value straight to
                            // SelectedChartType and runs nothing else. Any markup that depends on
                            // the chart type picks up the change only by reading the field during
                            // the next render.
                            __builder5.AddAttribute(163, "ValueChanged", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<ApexCharts.SeriesType>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => SelectedChartType = __value, SelectedChartType))));
                            __builder5.AddAttribute(164, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                            {
                                __builder6.OpenComponent<MudBlazor.MudSelectItem<ApexCharts.SeriesType>>(165);
                                // Pie option. The text shown comes from the ChildContent key,
                                // while the chart receives the SeriesType value, so changing the
                                // label text does not change what the chart is given.
                                __builder6.AddAttribute(166, "Value", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<ApexCharts.SeriesType>(ApexCharts.SeriesType.Pie));
                                __builder6.AddAttribute(167, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) =>
                                {
                                    __builder7.AddContent(168, L["DalleRio.Web.Components.Store.Reports.SeriesType.Pie"]);
                                }));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(169, "\n                            ");
                                __builder6.OpenComponent<MudBlazor.MudSelectItem<ApexCharts.SeriesType>>(170);
                                // Bar option, the second and last choice in the select.
                                __builder6.AddAttribute(171, "Value", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<ApexCharts.SeriesType>(ApexCharts.SeriesType.Bar));
                                __builder6.AddAttribute(172, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) =>
                                {
                                    __builder7.AddContent(173, L["DalleRio.Web.Components.Store.Reports.SeriesType.Bar"]);
                                }));
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(174, "\n                        ");
                            // Icon button placed at the right end of the chart column's top row.
                            __builder5.OpenComponent<MudBlazor.MudIconButton>(175);
                            // Opens the chart in a dialog for a larger view. The inline chart
                            // stays as it is.
                            __builder5.AddAttribute(176, "OnClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async (Microsoft.AspNetCore.Components.Web.MouseEventArgs e) =>
            {
                // The mouse event is discarded. The callback only awaits OpenGraphOnDialog,
                // through this component as receiver.
                await OpenGraphOnDialog();
            })));
                            // The expand glyph, passed as a string like the other icons.
                            __builder5.AddAttribute(177, "Icon", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(Icon.Expand.Solid));
                            __builder5.CloseComponent();
                        }));
                        // Closes the select-and-button stack. The chart follows below it, inside
                        // the same md 4 column.
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(178, "\n                    ");
                        // The chart is typed on ChartModel, as are the series inside it and the
                        // cast in the reference capture below. Changing the item type means
                        // changing all three together.
                        __builder4.OpenComponent<ApexChart<ChartModel>>(179);
                        __builder4.AddAttribute(180, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                        {
                            __builder5.OpenComponent<ApexPointSeries<ChartModel>>(181);
                            // Items receives the whole ChartModels sequence. Grouping and summing
                            // happen inside the series, through the XValue and YAggregate
                            // delegates that follow, and not in this component.
                            __builder5.AddAttribute(182, "Items", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.IEnumerable<DalleRio.Web.Components.Store.Reports.CommonServices.ChartModel>>(ChartModels));
                            // Points are grouped by Label. Items that share a label collapse into
                            // one slice or bar, and their values are combined by YAggregate.
                            __builder5.AddAttribute(183, "XValue", ((System.Func<DalleRio.Web.Components.Store.Reports.CommonServices.ChartModel, System.Object>)((e) => e.Label)));
                            // Chart values are whole numbers. The summed InputData for a label
                            // goes through Convert.ToInt32, so a fractional total rounds half to
                            // even (10.5 → 10, 11.5 → 12, 10.6 → 11). A total outside the Int32
                            // range throws OverflowException. The table shows exact currency
                            // amounts, so small values can differ between the chart and the table.
                            __builder5.AddAttribute(184, "YAggregate", ((System.Func<System.Collections.Generic.IEnumerable<DalleRio.Web.Components.Store.Reports.CommonServices.ChartModel>, System.Nullable<System.Decimal>>)(e => System.Convert.ToInt32(System.Linq.Enumerable.Sum(e, x => x.InputData)))));
                            // The series type comes from the select above. Switching between Pie
                            // and Bar re-renders the same items with no reload.
                            __builder5.AddAttribute(185, "SeriesType", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<ApexCharts.SeriesType>(SelectedChartType));
                            // Closes the series. The chart's only child content is this one
                            // series.
                            __builder5.CloseComponent();
                        }));
                        // Keeps the chart field pointing at the ApexChart instance created here.
                        // It is assigned only when this branch renders, never while the
                        // placeholder or the spinner is shown.
                        __builder4.AddComponentReferenceCapture(186, (__value) =>
                        {
                            // The capture hands over the instance as object. The cast matches the
                            // ApexChart<ChartModel> opened above and would throw
                            // InvalidCastException if that component's type changed while this
                            // line did not.
                            chart = (ApexCharts.ApexChart<DalleRio.Web.Components.Store.Reports.CommonServices.ChartModel>)__value;
                        });
                        // Closes the chart after its reference capture. The capture must sit
                        // inside the open chart, so the reference points to the chart and not to
                        // the enclosing MudItem.
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(187, "\n                ");
                    __builder3.OpenComponent<MudBlazor.MudItem>(188);
                    // md 12 puts the table on its own full row under the one-third-width chart
                    // column.
                    __builder3.AddAttribute(189, "md", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(12));
                    __builder3.AddAttribute(190, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                    {
                        // The table is typed on ProviderGroupedDataViewModel, matching its Items,
                        // every sort label and the RowTemplate parameter.
                        __builder4.OpenComponent<MudBlazor.MudTable<ProviderGroupedDataViewModel>>(191);
                        // The table sorts this list itself. The header sort labels reorder rows on
                        // screen only, and the footer totals do not depend on the order.
                        __builder4.AddAttribute(192, "Items", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.IEnumerable<ProviderGroupedDataViewModel>>(ProviderDataList.ProviderGroupedDataViewModels));
                        // Hover highlights the row under the pointer, and Dense reduces row
                        // padding so more providers fit within the height set below.
                        __builder4.AddAttribute(193, "Hover", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                        __builder4.AddAttribute(194, "Dense", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                        // SortLabel is passed as fixed text, while every column title below comes
                        // from L by key.
                        __builder4.AddAttribute(195, "SortLabel", "Sort By");
                        // The table height shrinks by 86px for each filter row plus a fixed 194px.
                        // For example, with FilterRowCount = 2 it becomes calc(100vh - app bar -
                        // 172px - 194px). A large filter count can push this to zero or below, and
                        // only the fixed header and footer would then remain visible.
                        __builder4.AddAttribute(196, "Height", $"calc(100vh - var(--mud-appbar-height) - ({FilterRowCount} * 86px) - 194px)");
                        // FixedHeader and FixedFooter keep the column titles and the totals row in
                        // view while the rows scroll inside the table's height.
                        __builder4.AddAttribute(197, "FixedHeader", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                        __builder4.AddAttribute(198, "FixedFooter", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                        __builder4.AddAttribute(199, "ColGroup", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                        {
                            // Five col elements, one per column. Header, row template and footer
                            // each also have five cells in the same order, so adding or removing a
                            // column means changing all four together.
                            __builder5.AddMarkupContent(200, "<col>\n                            <col>\n                            <col>\n                            <col>\n                            <col>");
                        }));
                        // Header cells, in the same order as the row and footer cells. Each wraps
                        // its title in a sort label, whose SortBy key picks the value the table
                        // compares.
                        __builder4.AddAttribute(201, "HeaderContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                        {
                            __builder5.OpenComponent<MudBlazor.MudTh>(202);
                            __builder5.AddAttribute(203, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                            {
                                __builder6.OpenComponent<MudBlazor.MudTableSortLabel<ProviderGroupedDataViewModel>>(204);
                                // Sorts on the raw provider name. No InitialDirection is set on
                                // this column, so only the share column orders the table when it
                                // first opens.
                                __builder6.AddAttribute(205, "SortBy", (System.Func<ProviderGroupedDataViewModel, System.Object>)(x => x.ProviderName));
                                __builder6.AddAttribute(206, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) =>
                                {
                                    __builder7.AddContent(207, L["Provider"]);
                                }));
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(208, "\n                            ");
                            __builder5.OpenComponent<MudBlazor.MudTh>(209);
                            // TableCellNumber is set on the header, row and footer cells of every
                            // numeric column, so whatever styling it carries applies alike in all
                            // three places.
                            __builder5.AddAttribute(210, "Class", "TableCellNumber");
                            __builder5.AddAttribute(211, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                            {
                                __builder6.OpenComponent<MudBlazor.MudTableSortLabel<ProviderGroupedDataViewModel>>(212);
                                // Sorts on the Revenue value itself, not on the currency text
                                // shown in the cell. A revenue of 1000 therefore orders above 999
                                // however the store culture writes them.
                                __builder6.AddAttribute(213, "SortBy", (System.Func<ProviderGroupedDataViewModel, System.Object>)(x => x.Revenue));
                                __builder6.AddAttribute(214, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) =>
                                {
                                    __builder7.AddContent(215, L["Revenue"]);
                                }));
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(216, "\n                            ");
                            __builder5.OpenComponent<MudBlazor.MudTh>(217);
                            __builder5.AddAttribute(218, "Class", "TableCellNumber");
                            __builder5.AddAttribute(219, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                            {
                                __builder6.OpenComponent<MudBlazor.MudTableSortLabel<ProviderGroupedDataViewModel>>(220);
                                // The share column starts sorted descending, so the largest
                                // provider by share appears first when the table opens.
                                __builder6.AddAttribute(221, "InitialDirection", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.SortDirection>(SortDirection.Descending));
                                // The total revenue is summed again each time the sort key is
                                // taken for a row, as the same sum used in the row cells and the
                                // footer. All three read the same list, so they agree.
                                __builder6.AddAttribute(222, "SortBy", (System.Func<ProviderGroupedDataViewModel, System.Object>)(x => x.PercentageOfTotalRevenue(
                                    ProviderDataList.ProviderGroupedDataViewModels.Sum(i => i.Revenue))));
                                __builder6.AddAttribute(223, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) =>
                                {
                                    __builder7.AddContent(224, L["PercentageOfTotalRevenue"]);
                                }));
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(225, "\n                            ");
                            // Orders column header, fourth of the five.
                            __builder5.OpenComponent<MudBlazor.MudTh>(226);
                            __builder5.AddAttribute(227, "Class", "TableCellNumber");
                            __builder5.AddAttribute(228, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                            {
                                __builder6.OpenComponent<MudBlazor.MudTableSortLabel<ProviderGroupedDataViewModel>>(229);
                                // Sorts on the raw order count, the same value the row cell shows
                                // and the footer adds up.
                                __builder6.AddAttribute(230, "SortBy", (System.Func<ProviderGroupedDataViewModel, System.Object>)(x => x.OrderCount));
                                __builder6.AddAttribute(231, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) =>
                                {
                                    __builder7.AddContent(232, L["Orders"]);
                                }));
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(233, "\n\n\n                            ");
                            __builder5.OpenComponent<MudBlazor.MudTh>(234);
                            __builder5.AddAttribute(235, "Class", "TableCellNumber");
                            __builder5.AddAttribute(236, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                            {
                                __builder6.OpenComponent<MudBlazor.MudTableSortLabel<ProviderGroupedDataViewModel>>(237);
                                // Sorts on the per-provider customer count, the same value the row
                                // cell shows and the footer adds up.
                                __builder6.AddAttribute(238, "SortBy", (System.Func<ProviderGroupedDataViewModel, System.Object>)(x => x.UniqueCustomers));
                                __builder6.AddAttribute(239, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) =>
                                {
                                    __builder7.AddContent(240, L["CountOfUniqueCustomers"]);
                                }));
                                __builder6.CloseComponent();
                            }));
                            __builder5.CloseComponent();
                        }));
                        // RowTemplate is a RenderFragment<T>. The table calls it once for each
                        // item, in its current sort order, and passes that row's view model as
                        // providerData.
                        __builder4.AddAttribute(241, "RowTemplate", (Microsoft.AspNetCore.Components.RenderFragment<ProviderGroupedDataViewModel>)((ProviderGroupedDataViewModel providerData) => (__builder5) =>
                        {
                            __builder5.OpenComponent<MudBlazor.MudTd>(242);
                            __builder5.AddAttribute(243, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                            {
                                // The provider name goes in as text content, so it is HTML-encoded
                                // rather than parsed as markup.
                                __builder6.AddContent(244, providerData.ProviderName);
                            }));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(245, "\n                            ");
                            // Revenue cell. It shows the row's own revenue, while the sort label
                            // above compares the same value unformatted.
                            __builder5.OpenComponent<MudBlazor.MudTd>(246);
                            __builder5.AddAttribute(247, "Class", "TableCellNumber");
                            __builder5.AddAttribute(248, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                            {
                                // Currency is formatted with StoreCultureInfo, not the browser's
                                // culture. Symbol and separators follow the store's settings.
                                __builder6.AddContent(249, providerData.Revenue.Currency(StoreCultureInfo));
                            }));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(250, "\n                            ");
                            // Share cell. With revenues of 200, 300 and 500, every row passes the
                            // same total of 1000 to PercentageOfTotalRevenue. The sum is taken
                            // again for each row, so 50 providers mean 50 passes over the list per
                            // render for this column alone.
                            __builder5.OpenComponent<MudBlazor.MudTd>(251);
                            __builder5.AddAttribute(252, "Class", "TableCellNumber");
                            __builder5.AddAttribute(253, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                            {
                                // "0.##" prints at most two decimals and drops trailing zeros:
                                // 12.5 → "12.5", 33.333 → "33.33", 40 → "40". ToString is called
                                // without a culture argument, so the decimal separator comes from
                                // the current culture, not StoreCultureInfo.
                                __builder6.AddContent(254, providerData.PercentageOfTotalRevenue(
                                    ProviderDataList.ProviderGroupedDataViewModels.Sum(i => i.Revenue)).ToString("0.##"));
                                // The percent sign is added as separate content, outside the
                                // formatted number.
                                __builder6.AddContent(255, "%");
                            }));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(256, "\n                            ");
                            __builder5.OpenComponent<MudBlazor.MudTd>(257);
                            __builder5.AddAttribute(258, "Class", "TableCellNumber");
                            __builder5.AddAttribute(259, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                            {
                                // OrderCount is added with no format string. It is the same value
                                // the header sorts by and the footer sums.
                                __builder6.AddContent(260, providerData.OrderCount);
                            }));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(261, "\n                            ");
                            __builder5.OpenComponent<MudBlazor.MudTd>(262);
                            __builder5.AddAttribute(263, "Class", "TableCellNumber");
                            __builder5.AddAttribute(264, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                            {
                                // UniqueCustomers is added unformatted. It is the per-provider
                                // figure that the footer total below adds across rows.
                                __builder6.AddContent(265, providerData.UniqueCustomers);
                            }));
                            __builder5.CloseComponent();
                        }));
                        // Footer cells line up with the five header columns: label, revenue total,
                        // fixed share, order total and customer total.
                        __builder4.AddAttribute(266, "FooterContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                        {
                            __builder5.OpenComponent<MudBlazor.MudTd>(267);
                            __builder5.AddAttribute(268, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                            {
                                // Label cell under the provider column. It shows text only, not a
                                // count of providers.
                                __builder6.AddContent(269, L["Total"]);
                            }));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(270, "\n                            ");
                            // Revenue total cell. It sits under the revenue column and uses the
                            // same TableCellNumber class as that column's header and rows.
                            __builder5.OpenComponent<MudBlazor.MudTd>(271);
                            __builder5.AddAttribute(272, "Class", "TableCellNumber");
                            __builder5.AddAttribute(273, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                            {
                                // The same sum that serves as the share denominator in every row,
                                // shown here in the store's currency format.
                                __builder6.AddContent(274, ProviderDataList.ProviderGroupedDataViewModels.Sum(i => i.Revenue).Currency(
                                    StoreCultureInfo));
                            }));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(275, "\n                            ");
                            // Share total cell, under the percentage column.
                            __builder5.OpenComponent<MudBlazor.MudTd>(276);
                            __builder5.AddAttribute(277, "Class", "TableCellNumber");
                            __builder5.AddAttribute(278, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                            {
                                // This is fixed text, not a sum of the row shares. Because each
                                // row is rounded to two decimals, the visible shares can add up to
                                // slightly less or more than 100. Three equal providers, for
                                // example, show 33.33 each, which totals 99.99.
                                __builder6.AddContent(279, "100%");
                            }));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(280, "\n                            ");
                            // Order total cell, under the orders column.
                            __builder5.OpenComponent<MudBlazor.MudTd>(281);
                            __builder5.AddAttribute(282, "Class", "TableCellNumber");
                            __builder5.AddAttribute(283, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                            {
                                // Plain sum of the per-provider order counts shown in the rows.
                                __builder6.AddContent(284, ProviderDataList.ProviderGroupedDataViewModels.Sum(i => i.OrderCount));
                            }));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(285, "\n                            ");
                            __builder5.OpenComponent<MudBlazor.MudTd>(286);
                            __builder5.AddAttribute(287, "Class", "TableCellNumber");
                            __builder5.AddAttribute(288, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                            {
                                // This adds the per-provider counts. A customer who appears in the
                                // rows of two providers is counted twice here, so this total can
                                // exceed the number of distinct customers in the report.
                                __builder6.AddContent(289, ProviderDataList.ProviderGroupedDataViewModels.Sum(i => i.UniqueCustomers));
                            }));
                            __builder5.CloseComponent();
                        }));
                        // Closes the table. When IsLoading turns true, the table and the chart
                        // leave the tree, so when they return the table is created afresh and
                        // starts again sorted by the share column.
                        __builder4.CloseComponent();
                    }));
                    // Closes the full-width table item, the last child of the non-loading branch.
                    __builder3.CloseComponent();
                }
            }));
            __builder2.CloseComponent();
        }));
        // Closes the paper, the last open component. On every path through this method each Open
        // call has a matching Close, which the builder needs to produce a valid tree.
        __builder.CloseComponent();
    }
}
