/*
 * Renders one revenue report page that shows totals per weekday, in one of two layouts chosen by
 * whether PerWeekdayDataModelList has any rows. With no rows it shows only a centred icon and a
 * localized hint. With rows it shows a heading and three export buttons, each gated by its own
 * call to IsEnabledReportsExport. Below them is a scrolling panel that shows either a spinner,
 * while IsLoading is set, or the chart controls, the chart and the sortable table with its totals
 * row. All data and state come from the base class: the row list feeds the empty check, the table
 * and the footer sums, and ChartModels alone feeds the chart. SelectedChartType and
 * SelectedChartValueType are written by the two selects and read back on the next render, and the
 * chart field is filled by a reference capture.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ApexCharts;
using DalleRio.Application.Client;
using DalleRio.Application.Client.Components.Buttons;
using DalleRio.Web.Components.Store.Reports.CommonServices;
using DalleRio.Web.Domain.Models.Views.Reports.Revenue;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Reports.RevenueReport
{
    /// <summary>
    /// This renders the per-weekday revenue view from members inherited from PerWeekdayBase. Those
    /// include the localizer L, the row list, the chart items and selections, the loading flag, the
    /// export permission check and the export handlers. The chart field used for the captured
    /// reference also comes from the base.
    /// </summary>
    public class PerWeekday : PerWeekdayBase
    {
        /// <summary>
        /// Every sequence number passed to the builder is a fixed literal tied to one place in this
        /// method. Blazor's diff compares these numbers between renders to match old frames with
        /// new ones. They must stay literal and must not be computed at runtime or reused for a
        /// different frame. Otherwise the diff pairs the wrong frames and rebuilds or mis-updates
        /// components such as the table and chart. A newly inserted frame needs its own number, and
        /// the existing ones stay as they are.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // With an empty list only the prompt to generate the report is rendered. The heading,
            // the export buttons, the chart and the table are all left out, and no chart reference
            // is captured on this branch.
            if (PerWeekdayDataModelList.IsEmpty())
            {
                // The empty state centres an icon above a localized hint, with top margin so it
                // sits below the filters.
                __builder.OpenComponent<MudBlazor.MudGrid>(0);
                // RuntimeHelpers.TypeCheck returns its argument unchanged and only pins the static
                // type handed to the Justify parameter. SpaceAround only spreads free space along
                // the row. Both children below are md=12, so at md and wider each fills a whole
                // row and the icon and the hint stack vertically. Their horizontal centring comes
                // from each item's own d-flex justify-center class, not from this setting.
                __builder.AddAttribute(1, "Justify", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(Justify.SpaceAround));
                // These are MudBlazor spacing classes built on a 4px unit: mt-15 gives 15 × 4 =
                // 60px of top margin and pa-3 gives 12px of padding on every side.
                __builder.AddAttribute(2, "Class", "mt-15 pa-3");
                // The lambda is not run here. MudGrid invokes it when it renders its own child
                // content, so anything it reads, such as the L lookups, is evaluated at that
                // moment, inside the grid's render.
                __builder.AddAttribute(3, "ChildContent", (RenderFragment)((__builder2) =>
                {
                    __builder2.OpenComponent<MudBlazor.MudItem>(4);
                    __builder2.AddAttribute(5, "md", 12);
                    __builder2.AddAttribute(6, "Class", "d-flex justify-center");
                    __builder2.AddAttribute(7, "ChildContent", (RenderFragment)((__builder3) =>
                    {
                        __builder3.OpenComponent<MudBlazor.MudIcon>(8);
                        // The inline font size makes the icon three times the root font size, for
                        // example 48px when the root is 16px, so it reads as a large placeholder
                        // graphic above the hint.
                        __builder3.AddAttribute(9, "Style", "font-size:3rem;");
                        __builder3.AddAttribute(10, "Icon", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(Icon.FileAlt.Solid));
                        __builder3.CloseComponent();
                    }
                    ));
                    __builder2.CloseComponent();
                    // This whitespace text frame sits between the two grid items. It adds a text
                    // node to the DOM between them but carries no content of its own.
                    __builder2.AddMarkupContent(11, "\n        ");
                    __builder2.OpenComponent<MudBlazor.MudItem>(12);
                    __builder2.AddAttribute(13, "md", 12);
                    __builder2.AddAttribute(14, "Class", "d-flex justify-center");
                    __builder2.AddAttribute(15, "ChildContent", (RenderFragment)((__builder3) =>
                    {
                        __builder3.OpenComponent<MudBlazor.MudText>(16);
                        __builder3.AddAttribute(17, "Typo", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(Typo.h5));
                        __builder3.AddAttribute(18, "ChildContent", (RenderFragment)((__builder4) =>
                        {
                            // The localized hint is the only text shown when there are no rows, so
                            // this key has to be present for the empty state to read sensibly.
                            __builder4.AddContent(19, L["ReportGenerateTip"]);
                        }
                        ));
                        __builder3.CloseComponent();
                    }
                    ));
                    __builder2.CloseComponent();
                }
                ));
                __builder.CloseComponent();
            }
            else
            {
                // The heading takes the left half of the row and the export buttons the right half
                // from the md breakpoint up. Below md, each takes the full width and the buttons
                // move under the heading.
                __builder.OpenComponent<MudBlazor.MudGrid>(20);
                // The two halves below are md=6 each and add up to the full 12 columns, so at md
                // and wider SpaceBetween has no free space left to distribute. It only matters if
                // the items are made narrower.
                __builder.AddAttribute(21, "Justify", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(Justify.SpaceBetween));
                __builder.AddAttribute(22, "ChildContent", (RenderFragment)((__builder2) =>
                {
                    __builder2.OpenComponent<MudBlazor.MudItem>(23);
                    __builder2.AddAttribute(24, "md", 6);
                    __builder2.AddAttribute(25, "sm", 12);
                    __builder2.AddAttribute(26, "xs", 12);
                    __builder2.AddAttribute(27, "ChildContent", (RenderFragment)((__builder3) =>
                    {
                        __builder3.OpenComponent<MudBlazor.MudText>(28);
                        // The overview title uses the h3 style and the description below it the h6
                        // style, so the description reads as a subtitle under the heading in the
                        // left half.
                        __builder3.AddAttribute(29, "Typo", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(Typo.h3));
                        __builder3.AddAttribute(30, "ChildContent", (RenderFragment)((__builder4) =>
                        {
                            __builder4.AddContent(31, L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.PerWeekdayOverview"]);
                        }
                        ));
                        __builder3.CloseComponent();
                        __builder3.AddMarkupContent(32, "\n            ");
                        __builder3.OpenComponent<MudBlazor.MudText>(33);
                        __builder3.AddAttribute(34, "Typo", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(Typo.h6));
                        __builder3.AddAttribute(35, "ChildContent", (RenderFragment)((__builder4) =>
                        {
                            __builder4.AddContent(36, L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.PerWeekdayOverviewDescription"]);
                        }
                        ));
                        __builder3.CloseComponent();
                    }
                    ));
                    __builder2.CloseComponent();
                    __builder2.AddMarkupContent(37, "\n        ");
                    __builder2.OpenComponent<MudBlazor.MudItem>(38);
                    __builder2.AddAttribute(39, "md", 6);
                    __builder2.AddAttribute(40, "sm", 12);
                    __builder2.AddAttribute(41, "xs", 12);
                    __builder2.AddAttribute(42, "ChildContent", (RenderFragment)((__builder3) =>
                    {
                        // A nested grid inside the right half lays out the three buttons. Each
                        // button sits in its own MudItem with no breakpoint sizes, so the items
                        // follow the grid's default sizing while FlexEnd pushes the group to the
                        // right.
                        __builder3.OpenComponent<MudBlazor.MudGrid>(43);
                        // FlexEnd pushes the three export buttons to the right edge of their half
                        // of the header row.
                        __builder3.AddAttribute(44, "Justify", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(Justify.FlexEnd));
                        __builder3.AddAttribute(45, "ChildContent", (RenderFragment)((__builder4) =>
                        {
                            // The Print, Excel and CSV items share one structure and differ only
                            // in the handler, the icon and the label key. Any change to a button's
                            // look or to the permission pattern has to be made in all three, and
                            // in both branches of each.
                            __builder4.OpenComponent<MudBlazor.MudItem>(46);
                            __builder4.AddAttribute(47, "ChildContent", (RenderFragment)((__builder5) =>
                            {
                                // IsEnabledReportsExport is called separately for each of the
                                // three export buttons on every render, so a change in permission
                                // shows on the next render. The authorised branch is the only one
                                // that wires up OnClick. The other branch renders the same-looking
                                // button with CanClick false and no handler, wrapped in a tooltip
                                // that gives the not-authorised text.
                                if (IsEnabledReportsExport())
                                {
                                    // The authorised and unauthorised buttons carry different
                                    // sequence numbers. When the permission result flips between
                                    // renders, the diff treats them as different frames and
                                    // disposes one button and creates the other instead of
                                    // updating it, so any internal button state is lost on that
                                    // change.
                                    __builder5.OpenComponent<DalleRio.Application.Client.Components.Buttons.OneClickButton>(48);
                                    // The EventCallback is created with this component as
                                    // receiver, so the component re-renders when the awaited
                                    // export finishes, not only when the click arrives. Awaiting
                                    // inside the lambda keeps the callback's task tied to the
                                    // export.
                                    __builder5.AddAttribute(49, "OnClick", (EventCallback.Factory.Create(this,
                                    async (object e) =>
                                    {
                                        // The click argument is ignored, and the handler only
                                        // awaits the PDF export. Whatever ExportPdfAsync does with
                                        // the report data happens entirely in the base class.
                                        await ExportPdfAsync();
                                    })));
                                    // CanClick true is set only together with OnClick, so the
                                    // button is clickable in exactly the case where a handler is
                                    // wired.
                                    __builder5.AddAttribute(50, "CanClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(true));
                                    __builder5.AddAttribute(51, "Variant", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(Variant.Outlined));
                                    __builder5.AddAttribute(52, "Size", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(Size.Medium));
                                    // Outlined variant, medium size and pa-3 (12px padding) are
                                    // repeated unchanged in all six button instances, so the
                                    // enabled and disabled versions look alike apart from their
                                    // clickability.
                                    __builder5.AddAttribute(53, "Class", "pa-3");
                                    __builder5.AddAttribute(54, "ChildContent", (RenderFragment)((__builder6) =>
                                    {
                                        __builder6.OpenComponent<MudBlazor.MudIcon>(55);
                                        __builder6.AddAttribute(56, "Class", "mr-2");
                                        __builder6.AddAttribute(57, "Icon", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(Icon.Print.Solid));
                                        __builder6.CloseComponent();
                                        // The single-space text frame goes between the icon and
                                        // the label, adding to the gap that the icon's mr-2 margin
                                        // (8px) already gives.
                                        __builder6.AddContent(58, " ");
                                        __builder6.AddContent(59, L["PrintReport"]);
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                }
                                else
                                {
                                    // The tooltip wraps the button instead of sitting inside it,
                                    // so the text appears on hover even though the button cannot
                                    // be clicked.
                                    __builder5.OpenComponent<MudBlazor.MudTooltip>(60);
                                    // TypeCheck<string> forces the localizer result into a string,
                                    // because the tooltip's Text parameter takes a plain string.
                                    // The same key is used for all three disabled buttons.
                                    __builder5.AddAttribute(61, "Text", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(L["DalleRio.Common.Text.NotAuthorized"]));
                                    __builder5.AddAttribute(62, "ChildContent", (RenderFragment)((__builder6) =>
                                    {
                                        __builder6.OpenComponent<DalleRio.Application.Client.Components.Buttons.OneClickButton>(63);
                                        // The disabled button receives no OnClick parameter at
                                        // all, not even an empty one, so it keeps whatever default
                                        // the button component has for that parameter.
                                        __builder6.AddAttribute(64, "CanClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(false));
                                        __builder6.AddAttribute(65, "Variant", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(Variant.Outlined));
                                        __builder6.AddAttribute(66, "Size", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(Size.Medium));
                                        __builder6.AddAttribute(67, "Class", "pa-3");
                                        __builder6.AddAttribute(68, "ChildContent", (RenderFragment)((__builder7) =>
                                        {
                                            __builder7.OpenComponent<MudBlazor.MudIcon>(69);
                                            __builder7.AddAttribute(70, "Class", "mr-2");
                                            __builder7.AddAttribute(71, "Icon", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(Icon.Print.Solid));
                                            __builder7.CloseComponent();
                                            __builder7.AddContent(72, " ");
                                            __builder7.AddContent(73, L["PrintReport"]);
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
                            __builder4.AddMarkupContent(74, "\n                ");
                            __builder4.OpenComponent<MudBlazor.MudItem>(75);
                            __builder4.AddAttribute(76, "ChildContent", (RenderFragment)((__builder5) =>
                            {
                                // The permission check is evaluated again here, independently of
                                // the Print button. In principle the three buttons could therefore
                                // show different states if the result changes partway through one
                                // render.
                                if (IsEnabledReportsExport())
                                {
                                    __builder5.OpenComponent<DalleRio.Application.Client.Components.Buttons.OneClickButton>(77);
                                    __builder5.AddAttribute(78, "OnClick", (EventCallback.Factory.Create(this,
                                    async (object e) =>
                                    {
                                        // As with Print, the click argument is dropped and the
                                        // Excel export is awaited so that the component re-renders
                                        // after it completes.
                                        await ExportExcelAsync();
                                    })));
                                    __builder5.AddAttribute(79, "CanClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(true));
                                    __builder5.AddAttribute(80, "Variant", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(Variant.Outlined));
                                    __builder5.AddAttribute(81, "Size", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(Size.Medium));
                                    __builder5.AddAttribute(82, "Class", "pa-3");
                                    __builder5.AddAttribute(83, "ChildContent", (RenderFragment)((__builder6) =>
                                    {
                                        __builder6.OpenComponent<MudBlazor.MudIcon>(84);
                                        __builder6.AddAttribute(85, "Class", "mr-2");
                                        __builder6.AddAttribute(86, "Icon", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(Icon.FileExcel.Solid));
                                        __builder6.CloseComponent();
                                        __builder6.AddContent(87, " ");
                                        __builder6.AddContent(88, L["ExportToExcel"]);
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                }
                                else
                                {
                                    // Same disabled pattern as the Print button: the tooltip wraps
                                    // a button with CanClick false and no handler, showing the
                                    // not-authorised text on hover.
                                    __builder5.OpenComponent<MudBlazor.MudTooltip>(89);
                                    __builder5.AddAttribute(90, "Text", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(L["DalleRio.Common.Text.NotAuthorized"]));
                                    __builder5.AddAttribute(91, "ChildContent", (RenderFragment)((__builder6) =>
                                    {
                                        __builder6.OpenComponent<DalleRio.Application.Client.Components.Buttons.OneClickButton>(92);
                                        __builder6.AddAttribute(93, "CanClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(false));
                                        __builder6.AddAttribute(94, "Variant", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(Variant.Outlined));
                                        __builder6.AddAttribute(95, "Size", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(Size.Medium));
                                        __builder6.AddAttribute(96, "Class", "pa-3");
                                        __builder6.AddAttribute(97, "ChildContent", (RenderFragment)((__builder7) =>
                                        {
                                            __builder7.OpenComponent<MudBlazor.MudIcon>(98);
                                            __builder7.AddAttribute(99, "Class", "mr-2");
                                            __builder7.AddAttribute(100, "Icon", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(Icon.FileExcel.Solid));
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
                            __builder4.AddAttribute(105, "ChildContent", (RenderFragment)((__builder5) =>
                            {
                                // The third permission check, for CSV, follows the same enabled
                                // and disabled split as the other two buttons.
                                if (IsEnabledReportsExport())
                                {
                                    __builder5.OpenComponent<DalleRio.Application.Client.Components.Buttons.OneClickButton>(106);
                                    __builder5.AddAttribute(107, "OnClick", (EventCallback.Factory.Create(this,
                                    async (object e) =>
                                    {
                                        // The CSV handler is awaited in the same way, so its
                                        // completion also triggers a re-render through the
                                        // EventCallback receiver.
                                        await ExportCsvAsync();
                                    })));
                                    __builder5.AddAttribute(108, "CanClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(true));
                                    __builder5.AddAttribute(109, "Variant", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(Variant.Outlined));
                                    __builder5.AddAttribute(110, "Size", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(Size.Medium));
                                    __builder5.AddAttribute(111, "Class", "pa-3");
                                    __builder5.AddAttribute(112, "ChildContent", (RenderFragment)((__builder6) =>
                                    {
                                        __builder6.OpenComponent<MudBlazor.MudIcon>(113);
                                        __builder6.AddAttribute(114, "Class", "mr-2");
                                        __builder6.AddAttribute(115, "Icon", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(Icon.FileCsv.Solid));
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
                                    __builder5.AddAttribute(119, "Text", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(L["DalleRio.Common.Text.NotAuthorized"]));
                                    __builder5.AddAttribute(120, "ChildContent", (RenderFragment)((__builder6) =>
                                    {
                                        __builder6.OpenComponent<DalleRio.Application.Client.Components.Buttons.OneClickButton>(121);
                                        __builder6.AddAttribute(122, "CanClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(false));
                                        __builder6.AddAttribute(123, "Variant", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(Variant.Outlined));
                                        __builder6.AddAttribute(124, "Size", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(Size.Medium));
                                        __builder6.AddAttribute(125, "Class", "pa-3");
                                        __builder6.AddAttribute(126, "ChildContent", (RenderFragment)((__builder7) =>
                                        {
                                            __builder7.OpenComponent<MudBlazor.MudIcon>(127);
                                            __builder7.AddAttribute(128, "Class", "mr-2");
                                            __builder7.AddAttribute(129, "Icon", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(Icon.FileCsv.Solid));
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
                // Closing the header grid here makes the paper below a sibling at the top level of
                // the else branch, not a child of the header, so the heading and buttons stay
                // outside the scrolling area.
                __builder.CloseComponent();
                __builder.AddMarkupContent(132, "\n    ");
                // Elevation 0 keeps the paper flat so it blends with the page. Only its height and
                // scrolling set it apart.
                __builder.OpenComponent<MudBlazor.MudPaper>(133);
                // pa-5 pads the paper by 20px (5 × 4px) on every side, and Width 100% stretches it
                // across its container.
                __builder.AddAttribute(134, "Class", "pa-5");
                __builder.AddAttribute(135, "Width", "100%");
                // The paper's height follows the viewport minus the app bar and 30px, and it
                // scrolls internally instead of growing the page. For example, with a 1000px
                // viewport and a 64px app bar it is 700 - 64 - 30 = 606px tall.
                __builder.AddAttribute(136, "Height", "calc(70vh - var(--mud-appbar-height) - 30px)");
                __builder.AddAttribute(137, "Style", "overflow-y:auto;");
                __builder.AddAttribute(138, "Elevation", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(0));
                __builder.AddAttribute(139, "ChildContent", (RenderFragment)((__builder2) =>
                {
                    __builder2.OpenComponent<MudBlazor.MudGrid>(140);
                    // FlexStart packs the items from the left. With the chart item at md=4, the
                    // two thirds of the row beside it stay empty, and the table starts on the next
                    // row.
                    __builder2.AddAttribute(141, "Justify", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(Justify.FlexStart));
                    __builder2.AddAttribute(142, "ChildContent", (RenderFragment)((__builder3) =>
                    {
                        // While IsLoading is true, the spinner replaces both the chart and the
                        // table inside the paper. The heading and the export buttons above the
                        // paper stay rendered and keep their handlers.
                        if (IsLoading)
                        {
                            // The spinner item spans all 12 columns and is centred with d-flex
                            // justify-center, so it sits in the middle of the paper's width.
                            __builder3.OpenComponent<MudBlazor.MudItem>(143);
                            __builder3.AddAttribute(144, "md", 12);
                            __builder3.AddAttribute(145, "Class", "d-flex justify-center");
                            __builder3.AddAttribute(146, "ChildContent", (RenderFragment)((__builder4) =>
                            {
                                // Indeterminate true makes the circle spin continuously with no
                                // progress value, since the load gives no fraction complete to
                                // display.
                                __builder4.OpenComponent<MudBlazor.MudProgressCircular>(147);
                                __builder4.AddAttribute(148, "Color", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(Color.Primary));
                                __builder4.AddAttribute(149, "Size", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(Size.Large));
                                __builder4.AddAttribute(150, "Indeterminate", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(true));
                                __builder4.CloseComponent();
                            }
                            ));
                            __builder3.CloseComponent();
                        }
                        else
                        {
                            // At md and wider the chart with its selectors takes a third of the
                            // row. The table then starts on a new row at full width.
                            __builder3.OpenComponent<MudBlazor.MudItem>(151);
                            __builder3.AddAttribute(152, "md", 4);
                            __builder3.AddAttribute(153, "Class", "chart-div");
                            __builder3.AddAttribute(154, "ChildContent", (RenderFragment)((__builder4) =>
                            {
                                __builder4.OpenComponent<MudBlazor.MudStack>(155);
                                // Row true lays the two selects and the expand button out side by
                                // side horizontally instead of stacking them.
                                __builder4.AddAttribute(156, "Row", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(true));
                                __builder4.AddAttribute(157, "ChildContent", (RenderFragment)((__builder5) =>
                                {
                                    // Value reads SelectedChartType on each render, and the
                                    // ValueChanged callback below writes it back. Together they
                                    // keep the select and the field in agreement.
                                    __builder5.OpenComponent<MudBlazor.MudSelect<ApexCharts.SeriesType>>(158);
                                    __builder5.AddAttribute(159, "Label", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(L["DalleRio.Web.Components.Store.Reports.SelectGraph"]));
                                    // mb-1 adds 4px of bottom margin under each select, separating
                                    // the controls from the chart beneath.
                                    __builder5.AddAttribute(160, "Class", "mb-1");
                                    __builder5.AddAttribute(161, "Value", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(SelectedChartType));
                                    // This two-way binding stores the chosen chart type in
                                    // SelectedChartType. Because the callback's receiver is this
                                    // component, the change triggers a re-render, and the point
                                    // series below is rebuilt with the new SeriesType. Only Line,
                                    // Bar and Pie are offered.
                                    __builder5.AddAttribute(162, "ValueChanged", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(EventCallback.Factory.Create<ApexCharts.SeriesType>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, new Action<ApexCharts.SeriesType>(__value => SelectedChartType = __value), SelectedChartType))));
                                    __builder5.AddAttribute(163, "ChildContent", (RenderFragment)((__builder6) =>
                                    {
                                        __builder6.OpenComponent<MudBlazor.MudSelectItem<ApexCharts.SeriesType>>(164);
                                        // The offered values are fixed here: Line, Bar and Pie.
                                        // Another series type becomes selectable only if a further
                                        // MudSelectItem with its own new sequence number is added.
                                        __builder6.AddAttribute(165, "Value", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(ApexCharts.SeriesType.Line));
                                        __builder6.AddAttribute(166, "ChildContent", (RenderFragment)((__builder7) =>
                                        {
                                            __builder7.AddContent(167, L["DalleRio.Web.Components.Store.Reports.SeriesType.Line"]);
                                        }
                                        ));
                                        __builder6.CloseComponent();
                                        __builder6.AddMarkupContent(168, "\n                            ");
                                        __builder6.OpenComponent<MudBlazor.MudSelectItem<ApexCharts.SeriesType>>(169);
                                        __builder6.AddAttribute(170, "Value", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(ApexCharts.SeriesType.Bar));
                                        __builder6.AddAttribute(171, "ChildContent", (RenderFragment)((__builder7) =>
                                        {
                                            __builder7.AddContent(172, L["DalleRio.Web.Components.Store.Reports.SeriesType.Bar"]);
                                        }
                                        ));
                                        __builder6.CloseComponent();
                                        __builder6.AddMarkupContent(173, "\n                            ");
                                        __builder6.OpenComponent<MudBlazor.MudSelectItem<ApexCharts.SeriesType>>(174);
                                        __builder6.AddAttribute(175, "Value", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(ApexCharts.SeriesType.Pie));
                                        __builder6.AddAttribute(176, "ChildContent", (RenderFragment)((__builder7) =>
                                        {
                                            __builder7.AddContent(177, L["DalleRio.Web.Components.Store.Reports.SeriesType.Pie"]);
                                        }
                                        ));
                                        __builder6.CloseComponent();
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                    __builder5.AddMarkupContent(178, "\n                        ");
                                    // The second select works on ChartValueType with the same
                                    // Value and ValueChanged pairing as the first, and its labels
                                    // come from fully qualified localizer keys.
                                    __builder5.OpenComponent<MudBlazor.MudSelect<ChartValueType>>(179);
                                    __builder5.AddAttribute(180, "Label", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(L["DalleRio.Web.Components.Store.Reports.SelectData"]));
                                    __builder5.AddAttribute(181, "Class", "mb-1");
                                    __builder5.AddAttribute(182, "Value", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(SelectedChartValueType));
                                    // The same two-way binding pattern applies to
                                    // SelectedChartValueType, choosing between Revenue and
                                    // OrderCount. Any effect on the plotted numbers reaches the
                                    // chart through ChartModels, which is the only data the series
                                    // reads.
                                    __builder5.AddAttribute(183, "ValueChanged", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(EventCallback.Factory.Create<Reports.RevenueReport.ChartValueType>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, new Action<Reports.RevenueReport.ChartValueType>(__value => SelectedChartValueType = __value), SelectedChartValueType))));
                                    __builder5.AddAttribute(184, "ChildContent", (RenderFragment)((__builder6) =>
                                    {
                                        __builder6.OpenComponent<MudBlazor.MudSelectItem<Reports.RevenueReport.ChartValueType>>(185);
                                        // Revenue and OrderCount are the only two choices. The
                                        // select stores the choice but does not itself change
                                        // ChartModels.
                                        __builder6.AddAttribute(186, "Value", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(Reports.RevenueReport.ChartValueType.Revenue));
                                        __builder6.AddAttribute(187, "ChildContent", (RenderFragment)((__builder7) =>
                                        {
                                            __builder7.AddContent(188, L["DalleRio.Web.Components.Store.Reports.RevenueReport.ChartValueType.Revenue"]);
                                        }
                                        ));
                                        __builder6.CloseComponent();
                                        __builder6.AddMarkupContent(189, "\n                            ");
                                        __builder6.OpenComponent<MudBlazor.MudSelectItem<Reports.RevenueReport.ChartValueType>>(190);
                                        __builder6.AddAttribute(191, "Value", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(Reports.RevenueReport.ChartValueType.OrderCount));
                                        __builder6.AddAttribute(192, "ChildContent", (RenderFragment)((__builder7) =>
                                        {
                                            __builder7.AddContent(193, L["DalleRio.Web.Components.Store.Reports.RevenueReport.ChartValueType.OrderCount"]);
                                        }
                                        ));
                                        __builder6.CloseComponent();
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                    __builder5.AddMarkupContent(194, "\n                        ");
                                    // The expand button is a third control in the same row. Its
                                    // handler takes MouseEventArgs, unlike the export buttons,
                                    // because MudIconButton's OnClick is typed that way.
                                    __builder5.OpenComponent<MudBlazor.MudIconButton>(195);
                                    __builder5.AddAttribute(196, "OnClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async (e) =>
                                    {
                                        // The handler is awaited, so this component re-renders
                                        // after OpenGraphOnDialog completes.
                                        await OpenGraphOnDialog();
                                    })));
                                    // The expand icon comes from the same Icon set as the export
                                    // buttons. The button has no text, so this icon is its only
                                    // visible cue.
                                    __builder5.AddAttribute(197, "Icon", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(Icon.Expand.Solid));
                                    __builder5.CloseComponent();
                                }
                                ));
                                __builder4.CloseComponent();
                                __builder4.AddMarkupContent(198, "\n                    ");
                                // The chart has no Options or Title attribute, so the library's
                                // defaults apply to everything except the single series declared
                                // inside it.
                                __builder4.OpenComponent<ApexCharts.ApexChart<DalleRio.Web.Components.Store.Reports.CommonServices.ChartModel>>(199);
                                __builder4.AddAttribute(200, "ChildContent", (RenderFragment)((__builder5) =>
                                {
                                    // Exactly one point series is declared, so the chart always
                                    // shows a single data set whatever value type is selected.
                                    __builder5.OpenComponent<ApexCharts.ApexPointSeries<DalleRio.Web.Components.Store.Reports.CommonServices.ChartModel>>(201);
                                    // The chart is fed from ChartModels, while the table reads
                                    // PerWeekdayDataModelList. Both collections have to be
                                    // refreshed together for the chart and the table to show the
                                    // same figures.
                                    __builder5.AddAttribute(202, "Items", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(ChartModels));
                                    // Label is the category value: x-axis positions for Line and
                                    // Bar, and slice names for Pie. Items with equal labels merge
                                    // into one point through the YAggregate below.
                                    __builder5.AddAttribute(203, "XValue", (Func<DalleRio.Web.Components.Store.Reports.CommonServices.ChartModel, object>)(e => e.Label));
                                    // The point series groups items by their XValue and passes
                                    // each group here, so ChartModel items that share a Label
                                    // become one point whose height is the sum of their InputData.
                                    // Convert.ToInt32 then turns that sum into a whole number. If
                                    // InputData carries fractions, halves round to the even
                                    // neighbour: a sum of 1234.5 plots as 1234 and 1235.5 plots as
                                    // 1236. The sum has to fit in an int, because Convert.ToInt32
                                    // throws an OverflowException above 2,147,483,647.
                                    __builder5.AddAttribute(204, "YAggregate", (Func<IEnumerable<DalleRio.Web.Components.Store.Reports.CommonServices.ChartModel>, decimal?>)(e => Convert.ToInt32(e.Sum(x => x.InputData))));
                                    // SeriesType is read from SelectedChartType, the same field
                                    // the first select writes, on every render. This is what ties
                                    // the select to how the series is drawn.
                                    __builder5.AddAttribute(205, "SeriesType", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(SelectedChartType));
                                    __builder5.CloseComponent();
                                }
                                ));
                                // The reference is captured only when the chart itself is
                                // rendered, which happens with data present and IsLoading false.
                                // Before the first such render the chart field has not been
                                // assigned, so code that uses it has to allow for that.
                                __builder4.AddComponentReferenceCapture(206, (__value) =>
                                {
                                    // The cast is needed because the capture delegate receives the
                                    // component as object. It succeeds because the captured frame
                                    // is this ApexChart of ChartModel.
                                    chart = (ApexCharts.ApexChart<DalleRio.Web.Components.Store.Reports.CommonServices.ChartModel>)__value;
                                }
                                );
                                __builder4.CloseComponent();
                            }
                            ));
                            __builder3.CloseComponent();
                            __builder3.AddMarkupContent(207, "\n                ");
                            __builder3.OpenComponent<MudBlazor.MudItem>(208);
                            // md=12 makes the table item fill a whole row, so it always starts
                            // below the chart column instead of beside it.
                            __builder3.AddAttribute(209, "md", 12);
                            __builder3.AddAttribute(210, "ChildContent", (RenderFragment)((__builder4) =>
                            {
                                // The table binds directly to PerWeekdayDataModelList, so sorting
                                // through the header labels reorders only the displayed rows, not
                                // the list itself.
                                __builder4.OpenComponent<MudBlazor.MudTable<DalleRio.Web.Domain.Models.Views.Reports.Revenue.PerWeekdayAndTimeDataModel>>(211);
                                // The table receives the list itself. Rows are read at render
                                // time, so changes to the list show on the next render of this
                                // component.
                                __builder4.AddAttribute(212, "Items", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(PerWeekdayDataModelList));
                                // Striped and Bordered only change the look: alternating row
                                // shading and cell borders.
                                __builder4.AddAttribute(213, "Striped", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(true));
                                __builder4.AddAttribute(214, "Bordered", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(true));
                                // The height depends on FilterRowCount, allowing 86px for each
                                // filter row plus a fixed 194px. For example, with a 1000px
                                // viewport, a 64px app bar and two filter rows it is 1000 - 64 -
                                // 172 - 194 = 570px.
                                __builder4.AddAttribute(215, "Height", (string)(
                                    $"calc(100vh - var(--mud-appbar-height) - ({FilterRowCount} * 86px) - 194px)"
                                    ));
                                // FixedHeader keeps the header row visible while the body scrolls
                                // inside the height set above. Without a bounded height there
                                // would be nothing to scroll.
                                __builder4.AddAttribute(216, "FixedHeader", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(true));
                                // Hover highlights the row under the pointer and does not affect
                                // data or sorting.
                                __builder4.AddAttribute(217, "Hover", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(true));
                                __builder4.AddAttribute(218, "ColGroup", (RenderFragment)((__builder5) =>
                                {
                                    // Six col entries are declared. The first column, the day
                                    // name, is fixed at 60px and the rest share the remaining
                                    // width.
                                    __builder5.AddMarkupContent(219, "<col style=\"width: 60px;\">\n                            <col>\n                            <col>\n                            <col>\n                            <col>\n                            <col>");
                                }
                                ));
                                __builder4.AddAttribute(220, "HeaderContent", (RenderFragment)((__builder5) =>
                                {
                                    // The first header cell has no TableCellNumber class, unlike
                                    // the other four, so the day column keeps text styling while
                                    // the numeric columns share a separate style.
                                    __builder5.OpenComponent<MudBlazor.MudTh>(221);
                                    __builder5.AddAttribute(222, "ChildContent", (RenderFragment)((__builder6) =>
                                    {
                                        __builder6.OpenComponent<MudBlazor.MudTableSortLabel<DalleRio.Web.Domain.Models.Views.Reports.Revenue.PerWeekdayAndTimeDataModel>>(223);
                                        // Sorting on DisplayName compares the shown text, so the
                                        // days come out in alphabetical order of their localized
                                        // names, not in week order. Until a header is clicked, the
                                        // rows keep the order of PerWeekdayDataModelList.
                                        __builder6.AddAttribute(224, "SortBy", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck((Func<DalleRio.Web.Domain.Models.Views.Reports.Revenue.PerWeekdayAndTimeDataModel, object>)(x => x.DisplayName)));
                                        __builder6.AddAttribute(225, "ChildContent", (RenderFragment)((__builder7) =>
                                        {
                                            __builder7.AddContent(226, L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.Day"]);
                                        }
                                        ));
                                        __builder6.CloseComponent();
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                    __builder5.AddMarkupContent(227, "\n                            ");
                                    __builder5.OpenComponent<MudBlazor.MudTh>(228);
                                    __builder5.AddAttribute(229, "Class", "TableCellNumber");
                                    __builder5.AddAttribute(230, "ChildContent", (RenderFragment)((__builder6) =>
                                    {
                                        __builder6.OpenComponent<MudBlazor.MudTableSortLabel<DalleRio.Web.Domain.Models.Views.Reports.Revenue.PerWeekdayAndTimeDataModel>>(231);
                                        // SortBy returns the boxed Revenue value, so sorting
                                        // compares the numbers themselves and not the currency
                                        // strings shown in the cells. For example, 900 sorts
                                        // before 1000.
                                        __builder6.AddAttribute(232, "SortBy", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck((Func<DalleRio.Web.Domain.Models.Views.Reports.Revenue.PerWeekdayAndTimeDataModel, object>)(x => x.Revenue)));
                                        __builder6.AddAttribute(233, "ChildContent", (RenderFragment)((__builder7) =>
                                        {
                                            __builder7.AddContent(234, L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.Revenue"]);
                                        }
                                        ));
                                        __builder6.CloseComponent();
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                    __builder5.AddMarkupContent(235, "\n                            ");
                                    __builder5.OpenComponent<MudBlazor.MudTh>(236);
                                    __builder5.AddAttribute(237, "Class", "TableCellNumber");
                                    __builder5.AddAttribute(238, "ChildContent", (RenderFragment)((__builder6) =>
                                    {
                                        __builder6.OpenComponent<MudBlazor.MudTableSortLabel<DalleRio.Web.Domain.Models.Views.Reports.Revenue.PerWeekdayAndTimeDataModel>>(239);
                                        // Percentage of revenue sorts on the stored unrounded
                                        // value. Two rows that both display 33.33 may therefore
                                        // still have a definite order between them.
                                        __builder6.AddAttribute(240, "SortBy", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck((Func<DalleRio.Web.Domain.Models.Views.Reports.Revenue.PerWeekdayAndTimeDataModel, object>)(x => x.PercentageOfRevenue)));
                                        __builder6.AddAttribute(241, "ChildContent", (RenderFragment)((__builder7) =>
                                        {
                                            __builder7.AddContent(242, L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.PercentageOfRevenue"]);
                                        }
                                        ));
                                        __builder6.CloseComponent();
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                    __builder5.AddMarkupContent(243, "\n                            ");
                                    __builder5.OpenComponent<MudBlazor.MudTh>(244);
                                    __builder5.AddAttribute(245, "Class", "TableCellNumber");
                                    __builder5.AddAttribute(246, "ChildContent", (RenderFragment)((__builder6) =>
                                    {
                                        __builder6.OpenComponent<MudBlazor.MudTableSortLabel<DalleRio.Web.Domain.Models.Views.Reports.Revenue.PerWeekdayAndTimeDataModel>>(247);
                                        // Order count and the order percentage below sort on their
                                        // raw values in the same way. Only one column's sort is
                                        // active at a time, as chosen through the header labels.
                                        __builder6.AddAttribute(248, "SortBy", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck((Func<DalleRio.Web.Domain.Models.Views.Reports.Revenue.PerWeekdayAndTimeDataModel, object>)(x => x.OrderCount)));
                                        __builder6.AddAttribute(249, "ChildContent", (RenderFragment)((__builder7) =>
                                        {
                                            __builder7.AddContent(250, L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.Orders"]);
                                        }
                                        ));
                                        __builder6.CloseComponent();
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                    __builder5.AddMarkupContent(251, "\n                            ");
                                    __builder5.OpenComponent<MudBlazor.MudTh>(252);
                                    __builder5.AddAttribute(253, "Class", "TableCellNumber");
                                    __builder5.AddAttribute(254, "ChildContent", (RenderFragment)((__builder6) =>
                                    {
                                        __builder6.OpenComponent<MudBlazor.MudTableSortLabel<DalleRio.Web.Domain.Models.Views.Reports.Revenue.PerWeekdayAndTimeDataModel>>(255);
                                        __builder6.AddAttribute(256, "SortBy", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck((Func<DalleRio.Web.Domain.Models.Views.Reports.Revenue.PerWeekdayAndTimeDataModel, object>)(x => x.PercentageOfOrders)));
                                        __builder6.AddAttribute(257, "ChildContent", (RenderFragment)((__builder7) =>
                                        {
                                            __builder7.AddContent(258, L["DalleRio.Web.Components.Store.Reports.RevenueReport.PerWeekday.PercentageOfOrders"]);
                                        }
                                        ));
                                        __builder6.CloseComponent();
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                }
                                ));
                                // DataLabel is the caption MudTable shows next to each value when
                                // it stacks rows on narrow screens. These captions are literal
                                // text and do not go through L, unlike the column headers.
                                __builder4.AddAttribute(259, "RowTemplate", (RenderFragment<DalleRio.Web.Domain.Models.Views.Reports.Revenue.PerWeekdayAndTimeDataModel>)((context) => (__builder5) =>
                                {
                                    // Each row template call receives one list item as context,
                                    // and every cell below reads only that item, so the row order
                                    // is whatever the table's current sort produces.
                                    __builder5.OpenComponent<MudBlazor.MudTd>(260);
                                    __builder5.AddAttribute(261, "DataLabel", (string)(
                                        $"Day"
                                        ));
                                    __builder5.AddAttribute(262, "ChildContent", (RenderFragment)((__builder6) =>
                                    {
                                        // Interpolating DisplayName turns a null value into an
                                        // empty string, so a row without a name shows a blank day
                                        // cell instead of failing.
                                        __builder6.AddContent(263, (string)(
                                        $"{context.DisplayName}"
                                        ));
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                    __builder5.AddMarkupContent(264, "\n                            ");
                                    __builder5.OpenComponent<MudBlazor.MudTd>(265);
                                    __builder5.AddAttribute(266, "Class", "TableCellNumber");
                                    __builder5.AddAttribute(267, "DataLabel", (string)(
                                        $"Revenue"
                                        ));
                                    __builder5.AddAttribute(268, "ChildContent", (RenderFragment)((__builder6) =>
                                    {
                                        // Revenue is formatted with StoreCultureInfo, so the
                                        // currency symbol and separators follow the store's
                                        // culture and not the browser's.
                                        __builder6.AddContent(269, (string)(
                                        $"{context.Revenue.Currency(StoreCultureInfo)}"
                                        ));
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                    __builder5.AddMarkupContent(270, "\n                            ");
                                    __builder5.OpenComponent<MudBlazor.MudTd>(271);
                                    __builder5.AddAttribute(272, "Class", "TableCellNumber");
                                    __builder5.AddAttribute(273, "DataLabel", (string)(
                                        $"Percentage of revenue"
                                        ));
                                    __builder5.AddAttribute(274, "ChildContent", (RenderFragment)((__builder6) =>
                                    {
                                        // "0.##" keeps at most two decimals and drops trailing
                                        // zeros: 12.5 shows "12.5", 40 shows "40" and 33.3333
                                        // shows "33.33". The interpolation uses the current
                                        // culture for the decimal separator, whereas revenue is
                                        // formatted with StoreCultureInfo, so the two columns can
                                        // use different separators when those cultures differ.
                                        __builder6.AddContent(275, (string)(
                                        $"{context.PercentageOfRevenue:0.##}"
                                        ));
                                        // The percent sign is a separate text frame added straight
                                        // after the number, so it always follows with no space,
                                        // whatever the culture.
                                        __builder6.AddContent(276, "%");
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                    __builder5.AddMarkupContent(277, "\n                            ");
                                    __builder5.OpenComponent<MudBlazor.MudTd>(278);
                                    __builder5.AddAttribute(279, "Class", "TableCellNumber");
                                    __builder5.AddAttribute(280, "DataLabel", (string)(
                                        $"Orders"
                                        ));
                                    __builder5.AddAttribute(281, "ChildContent", (RenderFragment)((__builder6) =>
                                    {
                                        // OrderCount is added without a format string, so it shows
                                        // in its type's default ToString form. For an integer that
                                        // means no thousands separator, for example 12345 and not
                                        // 12,345.
                                        __builder6.AddContent(282, 
                                        context.OrderCount
                                        );
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                    __builder5.AddMarkupContent(283, "\n                            ");
                                    __builder5.OpenComponent<MudBlazor.MudTd>(284);
                                    __builder5.AddAttribute(285, "Class", "TableCellNumber");
                                    __builder5.AddAttribute(286, "DataLabel", (string)(
                                        $"Percentage of orders"
                                        ));
                                    __builder5.AddAttribute(287, "ChildContent", (RenderFragment)((__builder6) =>
                                    {
                                        // The order share uses the same "0.##" format as the
                                        // revenue share, so 25 shows "25" and 14.2857 shows
                                        // "14.29".
                                        __builder6.AddContent(288, (string)(
                                        $"{context.PercentageOfOrders:0.##}"
                                        ));
                                        __builder6.AddContent(289, "%");
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                }
                                ));
                                // The footer row holds the label cell and four totals that line up
                                // with the four numeric columns, followed by the two empty cells
                                // noted below.
                                __builder4.AddAttribute(290, "FooterContent", (RenderFragment)((__builder5) =>
                                {
                                    __builder5.OpenComponent<MudBlazor.MudTd>(291);
                                    __builder5.AddAttribute(292, "ChildContent", (RenderFragment)((__builder6) =>
                                    {
                                        // The first footer cell shows the localized Total label in
                                        // the day column. It has no TableCellNumber class,
                                        // matching the day header.
                                        __builder6.AddContent(293, L["Total"]);
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                    __builder5.AddMarkupContent(294, "\n                            ");
                                    __builder5.OpenComponent<MudBlazor.MudTd>(295);
                                    __builder5.AddAttribute(296, "Class", "TableCellNumber");
                                    __builder5.AddAttribute(297, "ChildContent", (RenderFragment)((__builder6) =>
                                    {
                                        // The footer totals are recomputed from
                                        // PerWeekdayDataModelList on every render, with one pass
                                        // over the list for each total column. They therefore
                                        // always match the rows currently in the list, whatever
                                        // sort order the table shows.
                                        __builder6.AddContent(298, PerWeekdayDataModelList.Sum(x => x.Revenue).Currency(StoreCultureInfo));
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                    __builder5.AddMarkupContent(299, "\n                            ");
                                    __builder5.OpenComponent<MudBlazor.MudTd>(300);
                                    __builder5.AddAttribute(301, "Class", "TableCellNumber");
                                    __builder5.AddAttribute(302, "ChildContent", (RenderFragment)((__builder6) =>
                                    {
                                        // The footer adds up the unrounded percentages and formats
                                        // only the total. It can therefore differ from adding the
                                        // displayed cells: three rows of 33.3333 each show
                                        // "33.33", yet the footer shows "100". The same holds for
                                        // the order share total.
                                        __builder6.AddContent(303, PerWeekdayDataModelList.Sum(x => x.PercentageOfRevenue).ToString("0.##"));
                                        __builder6.AddContent(304, "%");
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                    __builder5.AddMarkupContent(305, "\n                            ");
                                    __builder5.OpenComponent<MudBlazor.MudTd>(306);
                                    __builder5.AddAttribute(307, "Class", "TableCellNumber");
                                    __builder5.AddAttribute(308, "ChildContent", (RenderFragment)((__builder6) =>
                                    {
                                        // The order total is the plain sum of OrderCount over all
                                        // rows and is added without a format string.
                                        __builder6.AddContent(309, PerWeekdayDataModelList.Sum(x => x.OrderCount));
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                    __builder5.AddMarkupContent(310, "\n                            ");
                                    __builder5.OpenComponent<MudBlazor.MudTd>(311);
                                    __builder5.AddAttribute(312, "Class", "TableCellNumber");
                                    __builder5.AddAttribute(313, "ChildContent", (RenderFragment)((__builder6) =>
                                    {
                                        // The order share total is rounded only after summing.
                                        // With seven equal days each row is 14.2857… and shows
                                        // "14.29"; those shown values add up to 100.03, yet the
                                        // footer shows "100".
                                        __builder6.AddContent(314, PerWeekdayDataModelList.Sum(x => x.PercentageOfOrders).ToString("0.##"));
                                        __builder6.AddContent(315, "%");
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                    __builder5.AddMarkupContent(316, "\n                            ");
                                    // The footer ends with two empty number-styled cells after the
                                    // five filled ones.
                                    __builder5.OpenComponent<MudBlazor.MudTd>(317);
                                    __builder5.AddAttribute(318, "Class", "TableCellNumber");
                                    __builder5.CloseComponent();
                                    __builder5.AddMarkupContent(319, "\n                            ");
                                    __builder5.OpenComponent<MudBlazor.MudTd>(320);
                                    __builder5.AddAttribute(321, "Class", "TableCellNumber");
                                    __builder5.CloseComponent();
                                }
                                ));
                                // Closing the table ends the table item. The column and paper
                                // closes that follow must stay in this order to match the opens
                                // above.
                                __builder4.CloseComponent();
                            }
                            ));
                            __builder3.CloseComponent();
                        }
                    }
                    ));
                    __builder2.CloseComponent();
                }
                ));
                // This close ends the paper opened after the header, which completes the with-data
                // branch. Nothing is rendered after it in either branch.
                __builder.CloseComponent();
            }
        }
    }
}
