/*
 * Renders a store report of revenue per product as a chart and a sortable table, with buttons that
 * export it as PDF, Excel or CSV. With no grouped product rows, only an icon and a tip appear.
 * Otherwise a heading row with the export buttons comes first, then a scrolling panel where
 * IsLoading chooses between a spinner and the chart with the table. The chart reads ChartModels
 * and the table reads ProductDataList.ProductGroupedDataViewModels. The chart-type select writes
 * SelectedChartType back, and a reference capture fills the chart field.
 */
using ApexCharts;
using DalleRio.Application.Client;
using DalleRio.Application.Client.Components.Buttons;
using DalleRio.Web.Components.Store.Reports.CommonServices;
using DalleRio.Web.Domain.Models.Views.Reports.ProductReport;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using MudBlazor.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalleRio.Web.Components.Store.Reports.RevenuePerProductReport
{
    /// <summary>
    /// The class declares only BuildRenderTree. Every instance member it reads is therefore
    /// inherited from RevenuePerProductBase or further up: ProductDataList, ChartModels, IsLoading,
    /// FilterRowCount, StoreCultureInfo, SelectedChartType, the chart field, IsEnabledReportsExport
    /// and the export and dialog methods.
    /// </summary>
    public class RevenuePerProduct : RevenuePerProductBase
    {
        /// <summary>
        /// Runs on every render and caches nothing, so the branch taken and each value shown
        /// reflect the instance's state at that moment. Each Open call must be matched by its
        /// Close. Each sequence number is a literal tied to its place and rises through the method,
        /// which lets the renderer's diff match frames between renders. Numbers computed at run
        /// time or repeated within one builder scope would make components be rebuilt instead of
        /// updated, losing state such as the table's current sort.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // The empty check comes before any IsLoading test. A load that starts from an empty
            // list therefore shows the tip, not the spinner, until rows arrive.
            if (EnumerableExtensions.IsEmpty(this.ProductDataList.ProductGroupedDataViewModels))
            {
                // Placeholder: a grid with SpaceAround and a top margin holding two full-width (md
                // 12) centred items. The first holds a 3rem icon and the second holds the
                // ReportGenerateTip text as an h5 line.
                __builder.OpenComponent<global::MudBlazor.MudGrid>(0);
                // RuntimeHelpers.TypeCheck<T> returns its argument unchanged. It only makes the
                // value be checked against the parameter's type, so passing a value of the wrong
                // type fails at build time rather than when the attribute is applied.
                __builder.AddAttribute(1, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Justify>((global::MudBlazor.Justify.SpaceAround)));
                __builder.AddAttribute(2, "Class", "mt-15 pa-3");
                __builder.AddAttribute(3, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder2) =>
                {
                    __builder2.OpenComponent<global::MudBlazor.MudItem>(4);
                    __builder2.AddAttribute(5, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(12));
                    __builder2.AddAttribute(6, "Class", "d-flex justify-center");
                    __builder2.AddAttribute(7, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
                    {
                        __builder3.OpenComponent<global::MudBlazor.MudIcon>(8);
                        __builder3.AddAttribute(9, "Style", "font-size:3rem;");
                        __builder3.AddAttribute(10, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(global::DalleRio.Application.Client.Icon.FileAlt.Solid));
                        __builder3.CloseComponent();
                    }
                    ));
                    __builder2.CloseComponent();
                    // Whitespace text nodes like this one only keep spacing between sibling
                    // elements. They carry no data, but their sequence numbers still take part in
                    // the diff, so they should stay where they are relative to their neighbours.
                    __builder2.AddMarkupContent(11, "\n        ");
                    __builder2.OpenComponent<global::MudBlazor.MudItem>(12);
                    __builder2.AddAttribute(13, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(12));
                    __builder2.AddAttribute(14, "Class", "d-flex justify-center");
                    __builder2.AddAttribute(15, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
                    {
                        __builder3.OpenComponent<global::MudBlazor.MudText>(16);
                        __builder3.AddAttribute(17, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>((global::MudBlazor.Typo.h5)));
                        __builder3.AddAttribute(18, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                        {
                            // The tip is the only content in this branch; no report data is read
                            // here beyond the emptiness test above.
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
                // Heading row: two md 6 items pushed apart by SpaceBetween, stacking to full width
                // on sm and xs. The left item holds the title and description. The right item
                // holds a nested grid of the three export buttons.
                __builder.OpenComponent<global::MudBlazor.MudGrid>(20);
                __builder.AddAttribute(21, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Justify>((global::MudBlazor.Justify.SpaceBetween)));
                __builder.AddAttribute(22, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder2) =>
                {
                    __builder2.OpenComponent<global::MudBlazor.MudItem>(23);
                    __builder2.AddAttribute(24, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(6));
                    __builder2.AddAttribute(25, "sm", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(12));
                    __builder2.AddAttribute(26, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(12));
                    __builder2.AddAttribute(27, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
                    {
                        __builder3.OpenComponent<global::MudBlazor.MudText>(28);
                        __builder3.AddAttribute(29, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>((global::MudBlazor.Typo.h3)));
                        __builder3.AddAttribute(30, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                        {
                            // The title and the description below are both looked up by their full
                            // keys on every render, so the key strings must match the entries
                            // exactly.
                            __builder4.AddContent(31, L["DalleRio.Web.Components.Store.Reports.RevenuePerProduct.Overview"]);
                        }
                        ));
                        __builder3.CloseComponent();
                        __builder3.AddMarkupContent(32, "\n            ");
                        __builder3.OpenComponent<global::MudBlazor.MudText>(33);
                        // The description's width is fixed at 1610px in its style, so it does not
                        // follow the width of its md 6 column.
                        __builder3.AddAttribute(34, "Style", "width: 1610px");
                        __builder3.AddAttribute(35, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>((global::MudBlazor.Typo.h6)));
                        __builder3.AddAttribute(36, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                        {
                            __builder4.AddContent(37, L["DalleRio.Web.Components.Store.Reports.RevenuePerProduct.Overview.Description"]);
                        }
                        ));
                        __builder3.CloseComponent();
                    }
                    ));
                    __builder2.CloseComponent();
                    __builder2.AddMarkupContent(38, "\n        ");
                    __builder2.OpenComponent<global::MudBlazor.MudItem>(39);
                    __builder2.AddAttribute(40, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(6));
                    __builder2.AddAttribute(41, "sm", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(12));
                    __builder2.AddAttribute(42, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(12));
                    __builder2.AddAttribute(43, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
                    {
                        // FlexEnd packs the three export items against the right edge of their
                        // column, in the order PDF, Excel, CSV.
                        __builder3.OpenComponent<global::MudBlazor.MudGrid>(44);
                        __builder3.AddAttribute(45, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Justify>((global::MudBlazor.Justify.FlexEnd)));
                        __builder3.AddAttribute(46, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                        {
                            __builder4.OpenComponent<global::MudBlazor.MudItem>(47);
                            __builder4.AddAttribute(48, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                            {
                                // IsEnabledReportsExport is called once for each of the three
                                // buttons on every render. A change in its result shows at the
                                // next render with no other state involved. The enabled and
                                // disabled buttons use different sequence numbers, so a change in
                                // permission replaces the button component rather than updating
                                // it.
                                if (this.IsEnabledReportsExport())
                                {
                                    __builder5.OpenComponent<global::DalleRio.Application.Client.Components.Buttons.OneClickButton>(49);
                                    // The callback has this component as receiver, so the click is
                                    // dispatched through it and the handler's awaited
                                    // ExportPdfAsync runs in its context. The object argument
                                    // passed to the lambda is ignored.
                                    __builder5.AddAttribute(50, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, async (object e) => await this.ExportPdfAsync())));
                                    // Only this enabled form sets OnClick together with CanClick
                                    // true; the button's icon and label are the same in both
                                    // forms.
                                    __builder5.AddAttribute(51, "CanClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                                    __builder5.AddAttribute(52, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>((global::MudBlazor.Variant.Outlined)));
                                    __builder5.AddAttribute(53, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>((global::MudBlazor.Size.Medium)));
                                    __builder5.AddAttribute(54, "Class", "pa-3");
                                    __builder5.AddAttribute(55, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                                    {
                                        __builder6.OpenComponent<global::MudBlazor.MudIcon>(56);
                                        __builder6.AddAttribute(57, "Class", "mr-2");
                                        __builder6.AddAttribute(58, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(global::DalleRio.Application.Client.Icon.Print.Solid));
                                        __builder6.CloseComponent();
                                        __builder6.AddContent(59, " ");
                                        __builder6.AddContent(60, L["PrintReport"]);
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                }
                                else
                                {
                                    // Without export permission, the same-looking button is
                                    // wrapped in a tooltip showing the NotAuthorized text. It gets
                                    // CanClick false and no OnClick at all, so the control stays
                                    // visible but has no handler to run.
                                    __builder5.OpenComponent<global::MudBlazor.MudTooltip>(61);
                                    __builder5.AddAttribute(62, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["DalleRio.Common.Text.NotAuthorized"]));
                                    __builder5.AddAttribute(63, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                                    {
                                        __builder6.OpenComponent<global::DalleRio.Application.Client.Components.Buttons.OneClickButton>(64);
                                        __builder6.AddAttribute(65, "CanClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(false));
                                        __builder6.AddAttribute(66, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>((global::MudBlazor.Variant.Outlined)));
                                        __builder6.AddAttribute(67, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>((global::MudBlazor.Size.Medium)));
                                        __builder6.AddAttribute(68, "Class", "pa-3");
                                        __builder6.AddAttribute(69, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) =>
                                        {
                                            __builder7.OpenComponent<global::MudBlazor.MudIcon>(70);
                                            __builder7.AddAttribute(71, "Class", "mr-2");
                                            __builder7.AddAttribute(72, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(global::DalleRio.Application.Client.Icon.Print.Solid));
                                            __builder7.CloseComponent();
                                            __builder7.AddContent(73, " ");
                                            __builder7.AddContent(74, L["PrintReport"]);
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
                            // The Excel item repeats the PDF pattern: one permission check, an
                            // enabled button bound to ExportExcelAsync, or a tooltip-wrapped
                            // button with no handler.
                            __builder4.AddMarkupContent(75, "\n                ");
                            __builder4.OpenComponent<global::MudBlazor.MudItem>(76);
                            __builder4.AddAttribute(77, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                            {
                                if (this.IsEnabledReportsExport())
                                {
                                    __builder5.OpenComponent<global::DalleRio.Application.Client.Components.Buttons.OneClickButton>(78);
                                    // Same receiver pattern as the PDF button: the awaited
                                    // ExportExcelAsync is dispatched through this component.
                                    __builder5.AddAttribute(79, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, async (object e) => await this.ExportExcelAsync())));
                                    __builder5.AddAttribute(80, "CanClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                                    __builder5.AddAttribute(81, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>((global::MudBlazor.Variant.Outlined)));
                                    __builder5.AddAttribute(82, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>((global::MudBlazor.Size.Medium)));
                                    __builder5.AddAttribute(83, "Class", "pa-3");
                                    __builder5.AddAttribute(84, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                                    {
                                        __builder6.OpenComponent<global::MudBlazor.MudIcon>(85);
                                        __builder6.AddAttribute(86, "Class", "mr-2");
                                        __builder6.AddAttribute(87, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(global::DalleRio.Application.Client.Icon.FileExcel.Solid));
                                        __builder6.CloseComponent();
                                        __builder6.AddContent(88, " ");
                                        __builder6.AddContent(89, L["ExportToExcel"]);
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                }
                                else
                                {
                                    // The disabled Excel button uses the same tooltip text as the
                                    // other two. Any change to that message key has to be made in
                                    // all three places.
                                    __builder5.OpenComponent<global::MudBlazor.MudTooltip>(90);
                                    __builder5.AddAttribute(91, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["DalleRio.Common.Text.NotAuthorized"]));
                                    __builder5.AddAttribute(92, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                                    {
                                        __builder6.OpenComponent<global::DalleRio.Application.Client.Components.Buttons.OneClickButton>(93);
                                        __builder6.AddAttribute(94, "CanClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(false));
                                        __builder6.AddAttribute(95, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>((global::MudBlazor.Variant.Outlined)));
                                        __builder6.AddAttribute(96, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>((global::MudBlazor.Size.Medium)));
                                        __builder6.AddAttribute(97, "Class", "pa-3");
                                        __builder6.AddAttribute(98, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) =>
                                        {
                                            __builder7.OpenComponent<global::MudBlazor.MudIcon>(99);
                                            __builder7.AddAttribute(100, "Class", "mr-2");
                                            __builder7.AddAttribute(101, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(global::DalleRio.Application.Client.Icon.FileExcel.Solid));
                                            __builder7.CloseComponent();
                                            __builder7.AddContent(102, " ");
                                            __builder7.AddContent(103, L["ExportToExcel"]);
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
                            // The CSV item completes the trio with the same structure. When adding
                            // a fourth format, copy the whole if/else block so it keeps its own
                            // permission check and tooltip.
                            __builder4.AddMarkupContent(104, "\n                ");
                            __builder4.OpenComponent<global::MudBlazor.MudItem>(105);
                            __builder4.AddAttribute(106, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                            {
                                if (this.IsEnabledReportsExport())
                                {
                                    __builder5.OpenComponent<global::DalleRio.Application.Client.Components.Buttons.OneClickButton>(107);
                                    // Awaits ExportCsvAsync through this component, like the two
                                    // buttons above.
                                    __builder5.AddAttribute(108, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, async (object e) => await this.ExportCsvAsync())));
                                    __builder5.AddAttribute(109, "CanClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                                    __builder5.AddAttribute(110, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>((global::MudBlazor.Variant.Outlined)));
                                    __builder5.AddAttribute(111, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>((global::MudBlazor.Size.Medium)));
                                    __builder5.AddAttribute(112, "Class", "pa-3");
                                    __builder5.AddAttribute(113, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                                    {
                                        __builder6.OpenComponent<global::MudBlazor.MudIcon>(114);
                                        __builder6.AddAttribute(115, "Class", "mr-2");
                                        __builder6.AddAttribute(116, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(global::DalleRio.Application.Client.Icon.FileCsv.Solid));
                                        __builder6.CloseComponent();
                                        __builder6.AddContent(117, " ");
                                        __builder6.AddContent(118, L["ExportToCSV"]);
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                }
                                else
                                {
                                    __builder5.OpenComponent<global::MudBlazor.MudTooltip>(119);
                                    __builder5.AddAttribute(120, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["DalleRio.Common.Text.NotAuthorized"]));
                                    __builder5.AddAttribute(121, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                                    {
                                        __builder6.OpenComponent<global::DalleRio.Application.Client.Components.Buttons.OneClickButton>(122);
                                        __builder6.AddAttribute(123, "CanClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(false));
                                        __builder6.AddAttribute(124, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>((global::MudBlazor.Variant.Outlined)));
                                        __builder6.AddAttribute(125, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>((global::MudBlazor.Size.Medium)));
                                        __builder6.AddAttribute(126, "Class", "pa-3");
                                        __builder6.AddAttribute(127, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) =>
                                        {
                                            __builder7.OpenComponent<global::MudBlazor.MudIcon>(128);
                                            __builder7.AddAttribute(129, "Class", "mr-2");
                                            __builder7.AddAttribute(130, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(global::DalleRio.Application.Client.Icon.FileCsv.Solid));
                                            __builder7.CloseComponent();
                                            __builder7.AddContent(131, " ");
                                            __builder7.AddContent(132, L["ExportToCSV"]);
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
                __builder.CloseComponent();
                __builder.AddMarkupContent(133, "\n    ");
                // Scrolling panel for the chart and table. Its height is calc(70vh - app bar
                // height - 30px): with a 1000px viewport and a 64px app bar, that is 700 - 64 - 30
                // = 606px. Overflow-y auto adds a scrollbar once the content is taller, and
                // Elevation 0 removes the shadow.
                __builder.OpenComponent<global::MudBlazor.MudPaper>(134);
                __builder.AddAttribute(135, "Class", "pa-5");
                __builder.AddAttribute(136, "Width", "100%");
                __builder.AddAttribute(137, "Height", "calc(70vh - var(--mud-appbar-height) - 30px)");
                __builder.AddAttribute(138, "Style", "overflow-y:auto;");
                __builder.AddAttribute(139, "Elevation", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(0));
                __builder.AddAttribute(140, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder2) =>
                {
                    __builder2.OpenComponent<global::MudBlazor.MudGrid>(141);
                    __builder2.AddAttribute(142, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Justify>((global::MudBlazor.Justify.FlexStart)));
                    __builder2.AddAttribute(143, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
                    {
                        // While IsLoading is true, the chart and the table are left out of the
                        // tree completely. When loading ends both are created anew, so nothing
                        // they held before survives a reload.
                        if (this.IsLoading)
                        {
                            __builder3.OpenComponent<global::MudBlazor.MudItem>(144);
                            __builder3.AddAttribute(145, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(12));
                            __builder3.AddAttribute(146, "Class", "d-flex justify-center");
                            __builder3.AddAttribute(147, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                            {
                                // An indeterminate large spinner in the primary colour, centred in
                                // a full-width item; it shows no progress value.
                                __builder4.OpenComponent<global::MudBlazor.MudProgressCircular>(148);
                                __builder4.AddAttribute(149, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>((global::MudBlazor.Color.Primary)));
                                __builder4.AddAttribute(150, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>((global::MudBlazor.Size.Large)));
                                __builder4.AddAttribute(151, "Indeterminate", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                                __builder4.CloseComponent();
                            }
                            ));
                            __builder3.CloseComponent();
                        }
                        else
                        {
                            // The chart column takes four of twelve columns at md and carries the
                            // chart-div class, so the chart and its controls sit at the left of
                            // the row.
                            __builder3.OpenComponent<global::MudBlazor.MudItem>(152);
                            __builder3.AddAttribute(153, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(4));
                            __builder3.AddAttribute(154, "Class", "chart-div");
                            __builder3.AddAttribute(155, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                            {
                                // A horizontal stack with SpaceBetween puts the chart-type select
                                // at one end and the expand button at the other.
                                __builder4.OpenComponent<global::MudBlazor.MudStack>(156);
                                __builder4.AddAttribute(157, "Row", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                                __builder4.AddAttribute(158, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Nullable<global::MudBlazor.Justify>>((global::MudBlazor.Justify.SpaceBetween)));
                                __builder4.AddAttribute(159, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                                {
                                    // The select is bound both ways. Value reads
                                    // SelectedChartType, and ValueChanged writes the picked value
                                    // back through the setter lambda. The re-render that follows
                                    // hands the new type to the series below, which is how picking
                                    // Bar turns the pie into bars.
                                    __builder5.OpenComponent<global::MudBlazor.MudSelect<global::ApexCharts.SeriesType>>(160);
                                    __builder5.AddAttribute(161, "Class", "mb-1");
                                    __builder5.AddAttribute(162, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<ApexCharts.SeriesType>(this.SelectedChartType));
                                    // CreateInferredEventCallback builds the typed
                                    // EventCallback<SeriesType> from the setter lambda and the
                                    // current value. Because the receiver is this component, the
                                    // assignment is followed by a re-render.
                                    __builder5.AddAttribute(163, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<ApexCharts.SeriesType>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::ApexCharts.SeriesType>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => this.SelectedChartType = __value, this.SelectedChartType))));
                                    __builder5.AddAttribute(164, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                                    {
                                        // Only Pie and Bar are offered, each labelled by its own
                                        // key; other SeriesType values cannot be chosen here.
                                        __builder6.OpenComponent<global::MudBlazor.MudSelectItem<global::ApexCharts.SeriesType>>(165);
                                        __builder6.AddAttribute(166, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(ApexCharts.SeriesType.Pie));
                                        __builder6.AddAttribute(167, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) =>
                                        {
                                            __builder7.AddContent(168, L["DalleRio.Web.Components.Store.Reports.SeriesType.Pie"]);
                                        }
                                        ));
                                        __builder6.CloseComponent();
                                        __builder6.AddMarkupContent(169, "\n                            ");
                                        __builder6.OpenComponent<global::MudBlazor.MudSelectItem<global::ApexCharts.SeriesType>>(170);
                                        __builder6.AddAttribute(171, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(ApexCharts.SeriesType.Bar));
                                        __builder6.AddAttribute(172, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) =>
                                        {
                                            __builder7.AddContent(173, L["DalleRio.Web.Components.Store.Reports.SeriesType.Bar"]);
                                        }
                                        ));
                                        __builder6.CloseComponent();
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                    __builder5.AddMarkupContent(174, "\n                        ");
                                    // The expand button awaits OpenGraphOnDialog with this
                                    // component as receiver. The MouseEventArgs are not used.
                                    __builder5.OpenComponent<global::MudBlazor.MudIconButton>(175);
                                    __builder5.AddAttribute(176, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async (global::Microsoft.AspNetCore.Components.Web.MouseEventArgs e) => await this.OpenGraphOnDialog())));
                                    __builder5.AddAttribute(177, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(global::DalleRio.Application.Client.Icon.Expand.Solid));
                                    __builder5.CloseComponent();
                                }
                                ));
                                __builder4.CloseComponent();
                                __builder4.AddMarkupContent(178, "\n                    ");
                                // A single-series chart over ChartModel items; its type, data and
                                // labels all come from the attributes below on each render.
                                __builder4.OpenComponent<global::ApexCharts.ApexChart<global::DalleRio.Web.Components.Store.Reports.CommonServices.ChartModel>>(179);
                                __builder4.AddAttribute(180, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                                {
                                    __builder5.OpenComponent<global::ApexCharts.ApexPointSeries<global::DalleRio.Web.Components.Store.Reports.CommonServices.ChartModel>>(181);
                                    // ChartModels is read on each render, so the chart shows
                                    // whatever the collection holds at that moment, separate from
                                    // the table's ProductDataList.
                                    __builder5.AddAttribute(182, "Items", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.IEnumerable<global::DalleRio.Web.Components.Store.Reports.CommonServices.ChartModel>>(this.ChartModels));
                                    // XValue groups the items by Label: items with the same label
                                    // become one point, and that group is what YAggregate
                                    // receives.
                                    __builder5.AddAttribute(183, "XValue", (global::System.Func<global::DalleRio.Web.Components.Store.Reports.CommonServices.ChartModel, System.Object>)((global::DalleRio.Web.Components.Store.Reports.CommonServices.ChartModel e) => e.Label));
                                    // Each point's value is the InputData sum of its group passed
                                    // through Convert.ToInt32. If InputData holds fractions, the
                                    // sum is rounded to the nearest integer with ties to even: 1.4
                                    // + 1.7 = 3.1 gives 3, and 2.5 gives 2. A sum beyond the Int32
                                    // range throws OverflowException while rendering. The int then
                                    // widens to the decimal? the series expects.
                                    __builder5.AddAttribute(184, "YAggregate", (global::System.Func<IEnumerable<ChartModel>, Nullable<decimal>>)((global::System.Collections.Generic.IEnumerable<ChartModel> e) => Convert.ToInt32(e.Sum(x => x.InputData))));
                                    // The same SelectedChartType that the select writes, so the
                                    // series type always matches the select's current value.
                                    __builder5.AddAttribute(185, "SeriesType", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<ApexCharts.SeriesType>(this.SelectedChartType));
                                    __builder5.CloseComponent();
                                }
                                ));
                                // The capture assigns chart when the ApexChart instance is
                                // created. The field has no chart before this branch first
                                // renders. After every spinner or empty-list cycle it points to
                                // the freshly created instance, because those states remove the
                                // chart from the tree.
                                __builder4.AddComponentReferenceCapture(186, (__value) => {
                                    chart = (global::ApexCharts.ApexChart<DalleRio.Web.Components.Store.Reports.CommonServices.ChartModel>)__value;
                                }
                                );
                                __builder4.CloseComponent();
                            }
                            ));
                            __builder3.CloseComponent();
                            __builder3.AddMarkupContent(187, "\n                ");
                            // The table takes a full-width (md 12) item, so it wraps below the
                            // chart.
                            __builder3.OpenComponent<global::MudBlazor.MudItem>(188);
                            __builder3.AddAttribute(189, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(12));
                            __builder3.AddAttribute(190, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                            {
                                // The arguments come in sequence-number pairs, in this order:
                                // Items (the grouped rows), Hover, Dense, Height, FixedHeader,
                                // FixedFooter, ColGroup, HeaderContent, RowTemplate and
                                // FooterContent. Height is 100vh minus the app bar, minus 86px for
                                // each filter row, minus 194px. With FilterRowCount 2 that removes
                                // 172 + 194 = 366px on top of the app bar; with 0, only 194px.
                                global::__Blazor.DalleRio.Web.Components.Store.Reports.RevenuePerProductReport.RevenuePerProduct.TypeInference.CreateMudTable_0<DalleRio.Web.Domain.Models.Views.Reports.ProductReport.ProductGroupedDataViewModel>(__builder4, 191, 192, 
                                this.ProductDataList.ProductGroupedDataViewModels
                                , 193, 
                                true
                                , 194, 
                                true
                                , 195, 
                                $"calc(100vh - var(--mud-appbar-height) - ({FilterRowCount} * 86px) - 194px)"
                                , 196, 
                                true
                                , 197, 
                                true
                                , 198, (__builder5) => {
                                    // Four col elements, one for each column below. Adding or
                                    // removing a column needs the same change here, in the header,
                                    // in the row template and in the footer.
                                    __builder5.AddMarkupContent(199, "<col>\n                            <col>\n                            <col>\n                            <col>");
                                }
                                , 200, (__builder5) => {
                                    __builder5.OpenComponent<global::MudBlazor.MudTh>(201);
                                    __builder5.AddAttribute(202, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                                    {
                                        // The product-name column sorts by ProductName and has no
                                        // initial direction.
                                        global::__Blazor.DalleRio.Web.Components.Store.Reports.RevenuePerProductReport.RevenuePerProduct.TypeInference.CreateMudTableSortLabel_1<DalleRio.Web.Domain.Models.Views.Reports.ProductReport.ProductGroupedDataViewModel>(__builder6, 203, 204, 
                                        x => x.ProductName
                                        , 205, (__builder7) => {
                                            __builder7.AddContent(206, 
                                            L["DalleRio.Web.Components.Store.Reports.RevenuePerProduct.Product"]
                                            );
                                        }
                                        );
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                    __builder5.AddMarkupContent(207, "\n                            ");
                                    __builder5.OpenComponent<global::MudBlazor.MudTh>(208);
                                    __builder5.AddAttribute(209, "Class", "TableCellNumber");
                                    __builder5.AddAttribute(210, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                                    {
                                        // The revenue header and its cells carry TableCellNumber,
                                        // as do the other two numeric columns. The sort key is the
                                        // raw Revenue value, not the formatted currency text.
                                        global::__Blazor.DalleRio.Web.Components.Store.Reports.RevenuePerProductReport.RevenuePerProduct.TypeInference.CreateMudTableSortLabel_2<DalleRio.Web.Domain.Models.Views.Reports.ProductReport.ProductGroupedDataViewModel>(__builder6, 211, 212, 
                                        x => x.Revenue
                                        , 213, (__builder7) => {
                                            __builder7.AddContent(214, 
                                            L["DalleRio.Web.Components.Store.Reports.RevenuePerProduct.Revenue"]
                                            );
                                        }
                                        );
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                    __builder5.AddMarkupContent(215, "\n                            ");
                                    __builder5.OpenComponent<global::MudBlazor.MudTh>(216);
                                    __builder5.AddAttribute(217, "Class", "TableCellNumber");
                                    __builder5.AddAttribute(218, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                                    {
                                        // Descending as InitialDirection makes the table open
                                        // sorted by share of revenue, largest first. The sort key
                                        // passes the revenue total to PercentageOfTotalRevenue,
                                        // and that total is summed over the whole list again each
                                        // time the key is evaluated. It is the same total the row
                                        // cells use.
                                        global::__Blazor.DalleRio.Web.Components.Store.Reports.RevenuePerProductReport.RevenuePerProduct.TypeInference.CreateMudTableSortLabel_3<DalleRio.Web.Domain.Models.Views.Reports.ProductReport.ProductGroupedDataViewModel>(__builder6, 219, 220, global::MudBlazor.SortDirection.Descending, 221, 
                                        x => x.PercentageOfTotalRevenue(this.ProductDataList.ProductGroupedDataViewModels.Sum(i => i.Revenue))
                                        , 222, (__builder7) => {
                                            __builder7.AddContent(223, 
                                            L["DalleRio.Web.Components.Store.Reports.RevenuePerProduct.PercentageOfRevenue"]
                                            );
                                        }
                                        );
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                    __builder5.AddMarkupContent(224, "\n                            ");
                                    __builder5.OpenComponent<global::MudBlazor.MudTh>(225);
                                    __builder5.AddAttribute(226, "Class", "TableCellNumber");
                                    __builder5.AddAttribute(227, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                                    {
                                        // The last column sorts by OrderedAmount, shown under the
                                        // NumberOfTimesOrdered header.
                                        global::__Blazor.DalleRio.Web.Components.Store.Reports.RevenuePerProductReport.RevenuePerProduct.TypeInference.CreateMudTableSortLabel_4<DalleRio.Web.Domain.Models.Views.Reports.ProductReport.ProductGroupedDataViewModel>(__builder6, 228, 229, 
                                        x => x.OrderedAmount
                                        , 230, (__builder7) => {
                                            __builder7.AddContent(231, 
                                            L["DalleRio.Web.Components.Store.Reports.RevenuePerProduct.NumberOfTimesOrdered"]
                                            );
                                        }
                                        );
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                }
                                , 232, (DalleRio.Web.Domain.Models.Views.Reports.ProductReport.ProductGroupedDataViewModel productData) => (__builder5) => {
                                    __builder5.OpenComponent<global::MudBlazor.MudTd>(233);
                                    __builder5.AddAttribute(234, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                                    {
                                        __builder6.AddContent(235, 
                                        productData.ProductName
                                        );
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                    __builder5.AddMarkupContent(236, "\n                            ");
                                    __builder5.OpenComponent<global::MudBlazor.MudTd>(237);
                                    __builder5.AddAttribute(238, "Class", "TableCellNumber");
                                    __builder5.AddAttribute(239, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                                    {
                                        // Revenue is formatted by Currency with StoreCultureInfo,
                                        // the same call the footer total uses, so row values and
                                        // the total share one format.
                                        __builder6.AddContent(240, 
                                        productData.Revenue.Currency(StoreCultureInfo)
                                        );
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                    __builder5.AddMarkupContent(241, "\n                            ");
                                    __builder5.OpenComponent<global::MudBlazor.MudTd>(242);
                                    __builder5.AddAttribute(243, "Class", "TableCellNumber");
                                    __builder5.AddAttribute(244, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                                    {
                                        // Each row passes the revenue total of the full list to
                                        // PercentageOfTotalRevenue, and whatever it returns is
                                        // shown as is. With two rows of 300 and 100, both calls
                                        // receive 400.
                                        __builder6.AddContent(245, 
                                        productData.PercentageOfTotalRevenue(this.ProductDataList.ProductGroupedDataViewModels.Sum(x => x.Revenue))
                                        );
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                    __builder5.AddMarkupContent(246, "\n                            ");
                                    __builder5.OpenComponent<global::MudBlazor.MudTd>(247);
                                    __builder5.AddAttribute(248, "Class", "TableCellNumber");
                                    __builder5.AddAttribute(249, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                                    {
                                        // OrderedAmount is shown without formatting, unlike
                                        // Revenue.
                                        __builder6.AddContent(250, 
                                        productData.OrderedAmount
                                        );
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                }
                                , 251, (__builder5) => {
                                    __builder5.OpenComponent<global::MudBlazor.MudTd>(252);
                                    __builder5.AddAttribute(253, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                                    {
                                        // The word Total is a fixed literal. Unlike the header
                                        // labels it is not looked up by key.
                                        __builder6.AddContent(254, "Total");
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                    __builder5.AddMarkupContent(255, "\n                            ");
                                    __builder5.OpenComponent<global::MudBlazor.MudTd>(256);
                                    __builder5.AddAttribute(257, "Class", "TableCellNumber");
                                    __builder5.AddAttribute(258, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                                    {
                                        // The revenue total is summed again here and formatted
                                        // like the row cells.
                                        __builder6.AddContent(259, 
                                        this.ProductDataList.ProductGroupedDataViewModels.Sum(x => x.Revenue).Currency(StoreCultureInfo)
                                        );
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                    __builder5.AddMarkupContent(260, "\n                            ");
                                    __builder5.OpenComponent<global::MudBlazor.MudTd>(261);
                                    __builder5.AddAttribute(262, "Class", "TableCellNumber");
                                    __builder5.AddAttribute(263, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                                    {
                                        // The share column's footer is the fixed text 100%, not a
                                        // sum of the row percentages.
                                        __builder6.AddContent(264, "100%");
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                    __builder5.AddMarkupContent(265, "\n                            ");
                                    __builder5.OpenComponent<global::MudBlazor.MudTd>(266);
                                    __builder5.AddAttribute(267, "Class", "TableCellNumber");
                                    __builder5.AddAttribute(268, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                                    {
                                        // The order total is the plain sum of OrderedAmount over
                                        // every row, unformatted like the cells above.
                                        __builder6.AddContent(269, 
                                        this.ProductDataList.ProductGroupedDataViewModels.Sum(x => x.OrderedAmount)
                                        );
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                }
                                );
                            }
                            ));
                            __builder3.CloseComponent();
                        }
                    }
                    ));
                    __builder2.CloseComponent();
                }
                ));
                __builder.CloseComponent();
            }
        }
    }
}
namespace __Blazor.DalleRio.Web.Components.Store.Reports.RevenuePerProductReport.RevenuePerProduct
{
    /// <summary>
    /// Generic helpers that open MudTable&lt;T&gt; and MudTableSortLabel&lt;T&gt;, with T set
    /// explicitly by each caller. They write attributes under the sequence numbers they are given,
    /// so the diff positions stay those chosen at the call site.
    /// </summary>
    internal static class TypeInference
    {
        /// <summary>
        /// Ten attributes follow, each with its own sequence parameter, written in the order the
        /// caller numbered them (192 to 200, then 232 and 251) inside a component opened at seq.
        /// The calling code is the place to add or reorder attributes.
        /// </summary>
        public static void CreateMudTable_0<T>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.Collections.Generic.IEnumerable<T> __arg0, int __seq1, bool __arg1, int __seq2, bool __arg2, int __seq3, global::System.Object __arg3, int __seq4, bool __arg4, int __seq5, bool __arg5, int __seq6, global::Microsoft.AspNetCore.Components.RenderFragment __arg6, int __seq7, global::Microsoft.AspNetCore.Components.RenderFragment __arg7, int __seq8, global::Microsoft.AspNetCore.Components.RenderFragment<T> __arg8, int __seq9, global::Microsoft.AspNetCore.Components.RenderFragment __arg9)
        {__builder.OpenComponent<global::MudBlazor.MudTable<T>>(seq);
        __builder.AddAttribute(__seq0, "Items", __arg0);
        __builder.AddAttribute(__seq1, "Hover", __arg1);
        __builder.AddAttribute(__seq2, "Dense", __arg2);
        // Height is typed object, so the calc string built by the caller reaches MudTable as
        // given; no unit or format check happens here.
        __builder.AddAttribute(__seq3, "Height", __arg3);
        __builder.AddAttribute(__seq4, "FixedHeader", __arg4);
        __builder.AddAttribute(__seq5, "FixedFooter", __arg5);
        __builder.AddAttribute(__seq6, "ColGroup", __arg6);
        __builder.AddAttribute(__seq7, "HeaderContent", __arg7);
        __builder.AddAttribute(__seq8, "RowTemplate", __arg8);
        __builder.AddAttribute(__seq9, "FooterContent", __arg9);
        __builder.CloseComponent();
        }
        /// <summary>
        /// This sort label sets only SortBy and the header content, so no initial direction
        /// applies.
        /// </summary>
        public static void CreateMudTableSortLabel_2<T>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.Func<T, object> __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment __arg1)
        {__builder.OpenComponent<global::MudBlazor.MudTableSortLabel<T>>(seq);
        // SortBy takes Func<T, object>. Value-type keys such as Revenue or OrderedAmount are
        // therefore boxed into object before the table compares them.
        __builder.AddAttribute(__seq0, "SortBy", __arg0);
        __builder.AddAttribute(__seq1, "ChildContent", __arg1);
        __builder.CloseComponent();
        }
        /// <summary>
        /// This one also sets only SortBy and content, and is used for the order-count column.
        /// </summary>
        public static void CreateMudTableSortLabel_4<T>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.Func<T, object> __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment __arg1)
        {__builder.OpenComponent<global::MudBlazor.MudTableSortLabel<T>>(seq);
        __builder.AddAttribute(__seq0, "SortBy", __arg0);
        __builder.AddAttribute(__seq1, "ChildContent", __arg1);
        __builder.CloseComponent();
        }
        /// <summary>
        /// Serves the product-name column and has the same body as the revenue and order-count
        /// helpers. Only its call site and sequence numbers differ.
        /// </summary>
        public static void CreateMudTableSortLabel_1<T>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.Func<T, object> __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment __arg1)
        {__builder.OpenComponent<global::MudBlazor.MudTableSortLabel<T>>(seq);
        __builder.AddAttribute(__seq0, "SortBy", __arg0);
        __builder.AddAttribute(__seq1, "ChildContent", __arg1);
        __builder.CloseComponent();
        }
        /// <summary>
        /// This is the only helper that also sets InitialDirection. InitialDirection is written
        /// before SortBy, and the caller's sequence numbers follow that order.
        /// </summary>
        public static void CreateMudTableSortLabel_3<T>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::MudBlazor.SortDirection __arg0, int __seq1, global::System.Func<T, object> __arg1, int __seq2, global::Microsoft.AspNetCore.Components.RenderFragment __arg2)
        {__builder.OpenComponent<global::MudBlazor.MudTableSortLabel<T>>(seq);
        // The direction is applied as an ordinary attribute with the value the caller passes,
        // which here is always Descending.
        __builder.AddAttribute(__seq0, "InitialDirection", __arg0);
        __builder.AddAttribute(__seq1, "SortBy", __arg1);
        __builder.AddAttribute(__seq2, "ChildContent", __arg2);
        __builder.CloseComponent();
        }
    }
}
