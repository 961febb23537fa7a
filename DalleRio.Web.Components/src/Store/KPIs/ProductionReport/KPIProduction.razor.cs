#pragma warning disable BL0005 // Component parameter should not be set outside of its component.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using DalleRio.Application.Client.Components;

namespace DalleRio.Web.Components.Store.KPIs.ProductionReport;

/// <summary>
/// . <seealso cref="KPIProductionBase"/>
/// 
/// Component for visual representation of the data.
/// </summary>
public class KPIProduction : KPIProductionBase
{
    /// <summary>
    /// Build Render Tree.
    /// </summary>
    /// <param name="__builder"></param>
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        // The outer grid wraps every branch, including the loading one. Each Open, Add and Close
        // call carries a literal sequence number, and Blazor's diff uses these numbers to match
        // frames between renders. So every call site keeps its own constant, and the numbers rise
        // in code order. The jump from 1 to 3 shows they need not be contiguous. A new call needs
        // an unused number that fits that order. Every OpenComponent or OpenElement must also be
        // matched by a Close inside the same lambda.
        __builder.OpenComponent<MudGrid>(0);

        // Block for gauge f.e. kitchen, delivery workload. Block for average cooking time and number of orders in store info.
        __builder.AddAttribute(1, "ChildContent", (RenderFragment)(__builder2 => {
            // While IsLoading is true, only the spinner item is added. The return leaves this
            // ChildContent lambda, not BuildRenderTree, so the outer CloseComponent still runs and
            // the grid stays balanced. None of the cards, gauges or charts below are built. The
            // gauge options and the view-model lists are not read at all during loading.
            if (IsLoading)
            {
                __builder2.OpenComponent<MudItem>(3);
                // 0xc is 12, the full width of MudBlazor's twelve-column grid, so the spinner's
                // item spans the whole row at every breakpoint.
                __builder2.AddAttribute(4, "xs", 0xc);
                __builder2.AddAttribute(5, "Style", "height:100%");
                __builder2.AddAttribute(6, "ChildContent", (RenderFragment)(__builder3 => {
                    __builder3.OpenComponent<MudProgressCircular>(7);
                    // The relative offsets of 50% shift the spinner from its normal position
                    // toward the middle of the item. The circle's own size is not subtracted, so
                    // its top-left corner, not its centre, lands at that point.
                    __builder3.AddAttribute(8, "Style", "position:relative; top:50%; left:50%;");
                    __builder3.AddAttribute(9, "Color", global::MudBlazor.Color.Primary);
                    __builder3.AddAttribute(10, "Size", global::MudBlazor.Size.Large);
                    // Indeterminate makes the circle spin continuously instead of showing a
                    // progress value. The cast to object selects the general AddAttribute overload
                    // for this boolean.
                    __builder3.AddAttribute(11, "Indeterminate", (object?)true);
                    __builder3.CloseComponent();
                }));
                __builder2.CloseComponent();
            
                // Returning here skips the rest of the lambda. Without it, the cards would be
                // rendered next to the spinner while IsLoading is still true, and the gauge
                // options and lists would be read in that state.
                return;
            }

            // Gauge for kitchen workload
            __builder2.OpenComponent<MudItem>(12);
            // On extra-small screens the item is full width (12 of 12).
            __builder2.AddAttribute(13, "xs", 0xc);
            // From the md breakpoint, 6 takes half of the twelve columns, so this kitchen card and
            // the delivery card after it sit side by side.
            __builder2.AddAttribute(14, "md", 6);
            __builder2.AddAttribute(15, "ChildContent", (RenderFragment)(__builder3 => {
                __builder3.OpenComponent<MudCard>(16);
                __builder3.AddAttribute(17, "Elevation", 3);
                __builder3.AddAttribute(18, "ChildContent", (RenderFragment)(__builder4 => {
                    __builder4.OpenComponent<MudCardHeader>(19);
                    // All cards on the page share the dallerio-card-header class, so their headers
                    // are styled alike. pa-5 adds padding on every side.
                    __builder4.AddAttribute(20, "Class", "dallerio-card-header pa-5");
                    __builder4.AddAttribute(21, "CardHeaderContent", (RenderFragment)(__builder5 => {
                        __builder5.OpenComponent<MudText>(22);
                        __builder5.AddAttribute(23, "Typo", global::MudBlazor.Typo.h5);
                        __builder5.AddAttribute(24, "Align", global::MudBlazor.Align.Center);
                        // The title is L indexed by the kitchen workload title key. It is added as
                        // content, so it is escaped rather than parsed as markup.
                        __builder5.AddAttribute(25, "ChildContent", (RenderFragment)(__builder6 => __builder6.AddContent(26, L["DalleRio.Web.Components.KPIs.ProductionReport.KitchenWorkload.Title"])));
                        __builder5.CloseComponent();

                    }));
                    // CardHeaderActions puts the help button in the header's action slot, next to
                    // the centred title set just above.
                    __builder4.AddAttribute(27, "CardHeaderActions", (RenderFragment)(__builder5 => {
                        __builder5.OpenComponent<MudIconButton>(28);
                        // Clicking calls KitchenWorkloadInfoModal. Passing this as the receiver
                        // makes Blazor dispatch the click through this component rather than
                        // through the MudIconButton that raised it.
                        __builder5.AddAttribute(29, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, KitchenWorkloadInfoModal));
                        // The inline style is "color:" joined with MudBlazor's white shade value.
                        // mt-n1 applies a small negative top margin, and pa-0 removes the button's
                        // padding.
                        __builder5.AddAttribute(30, "Style", "color:" + MudBlazor.Colors.Shades.White);
                        __builder5.AddAttribute(31, "Class", "mt-n1 pa-0");
                        __builder5.AddAttribute(32, "Icon", DalleRio.Application.Client.Icon.CircleQuestion.Solid);
                        __builder5.CloseComponent();

                    }));
                    __builder4.CloseComponent();
                    // Whitespace-only markup frames like this one carry no visible content. They
                    // still take a sequence number, so deleting one just leaves a gap in the
                    // numbering.
                    __builder4.AddMarkupContent(33, "\n                ");
                    //content
                    __builder4.OpenComponent<MudCardContent>(34);
                    __builder4.AddAttribute(35, "ChildContent", (RenderFragment)(__builder5 => {
                        __builder5.OpenComponent<MudGrid>(36);
                        // This inner grid splits the card body into a gauge column and a chart
                        // column, and pa-5 pads it on every side.
                        __builder5.AddAttribute(37, "Class", "pa-5");
                        __builder5.AddAttribute(38, "ChildContent", (RenderFragment)(__builder6 => {
                            // Gauge for kitchen workload
                            __builder6.OpenComponent<MudItem>(39);
                            __builder6.AddAttribute(40, "xs", 0xc);
                            __builder6.AddAttribute(41, "md", 0xc);
                            // lg 6 places the gauge column and the chart column side by side on
                            // large screens. At md and below both are 12 wide, so they stack
                            // vertically.
                            __builder6.AddAttribute(42, "lg", 6);
                            __builder6.AddAttribute(43, "ChildContent", (RenderFragment)(__builder7 => {
                                __builder7.OpenComponent<MudStack>(44);
                                __builder7.AddAttribute(45, "ChildContent", (RenderFragment)(__builder8 => {
                                    __builder8.OpenComponent<MudText>(46);
                                    __builder8.AddAttribute(47, "Typo", global::MudBlazor.Typo.h4);
                                    // The fixed heights, 40px here and 35px on the description
                                    // below, add up to 75px. That equals the height of the chart
                                    // column's heading, so the gauge and the chart start at the
                                    // same vertical offset when the columns sit side by side.
                                    __builder8.AddAttribute(48, "Style", "height:40px;");
                                    // The text color comes from KPIProductionClientService for the
                                    // workload as an int. Convert.ToInt32 rounds a fractional
                                    // value to the nearest integer, sending halves to the even
                                    // neighbour: 72.5 gives 72 and 73.5 gives 74. A value outside
                                    // the int range throws OverflowException.
                                    __builder8.AddAttribute(49, "Color", KPIProductionClientService.SetColorForKitchenWorkload(Convert.ToInt32(GaugeOptionsKitchenWorkload.SetValue)));
                                    __builder8.AddAttribute(50, "ChildContent", (RenderFragment)(__builder9 => {
                                        __builder9.OpenElement(51, "b");
                                        // Math.Round also rounds halves to even by default, so the
                                        // shown percentage matches the integer used for the color.
                                        // For example, 72.5 displays as 72% and 72.6 as 73%.
                                        __builder9.AddContent(52, $"{Math.Round(GaugeOptionsKitchenWorkload.SetValue)}%");
                                        __builder9.CloseElement();
                                    }));
                                    __builder8.CloseComponent();
                                    __builder8.AddMarkupContent(53, "\n                                ");
                                    __builder8.OpenComponent<MudText>(54);
                                    __builder8.AddAttribute(55, "Typo", global::MudBlazor.Typo.body2);
                                    __builder8.AddAttribute(56, "Style", "height:35px;");
                                    __builder8.AddAttribute(57, "ChildContent", (RenderFragment)(__builder9 => {
                                        // The left description starts with L indexed by its key.
                                        // Whitespace and the two threshold messages follow it.
                                        __builder9.AddContent(58, L["DalleRio.Web.Components.KPIs.ProductionReport.KitchenWorkload.Description.Left"]);
                                        __builder9.AddMarkupContent(59, "\n                                        ");
                                        // The first message is built from whether SetValue is
                                        // below the success start limit, and its number is the gap
                                        // up to that limit. With a start limit of 60 and SetValue
                                        // 45.4, 60 − 45.4 = 14.6 rounds to 15, which string.Format
                                        // puts into the Below text. Arguments are evaluated before
                                        // Then is called, so this string.Format runs on every
                                        // render whichever way the comparison falls.
                                        __builder9.AddContent(60, It
                                            .Is(GaugeOptionsKitchenWorkload.SetValue < KPISettings.KitchenWorkloadThresholdValueSuccessStartLimit)
                                            .Then(string.Format(L["DalleRio.Web.Components.KPIs.ProductionReport.PercentInfo.Below"], Math.Round(KPISettings.KitchenWorkloadThresholdValueSuccessStartLimit - GaugeOptionsKitchenWorkload.SetValue))));
                                        __builder9.AddMarkupContent(61, "\n                                        ");
                                        // The second message compares against the success end
                                        // limit and reports how far SetValue exceeds it. An end
                                        // limit of 85 and SetValue 92.5 give 7.5, which rounds to
                                        // even as 8. The two comparisons are independent, so a
                                        // value between the limits matches neither. While the
                                        // start limit is not above the end limit, no value matches
                                        // both.
                                        __builder9.AddContent(62, It
                                            .Is(GaugeOptionsKitchenWorkload.SetValue > KPISettings.KitchenWorkloadThresholdValueSuccessEndLimit)
                                            .Then(string.Format(L["DalleRio.Web.Components.KPIs.ProductionReport.PercentInfo.Above"], Math.Round(GaugeOptionsKitchenWorkload.SetValue - KPISettings.KitchenWorkloadThresholdValueSuccessEndLimit))));
                                    }));
                                    __builder8.CloseComponent();
                                    __builder8.AddMarkupContent(63, "\n                                    ");
                                    // The Gauge gets the same GaugeOptionsKitchenWorkload object
                                    // whose SetValue drives the percentage, color and messages
                                    // above. Within one render, all of them read one value.
                                    __builder8.OpenComponent<DalleRio.Application.Client.Components.GaugeComponents.Gauge>(64);
                                    __builder8.AddAttribute(65, "GaugeOptions", GaugeOptionsKitchenWorkload);
                                    __builder8.CloseComponent();

                                }));
                                __builder7.CloseComponent();

                            }));
                            __builder6.CloseComponent();
                            __builder6.AddMarkupContent(66, "\n                        ");
                            // The second column holds the weekday and time-range heading and the
                            // kitchen workload chart.
                            __builder6.OpenComponent<MudItem>(67);
                          
                            __builder6.AddAttribute(68, "xs", 0xc);
                            __builder6.AddAttribute(69, "md", 0xc);
                            __builder6.AddAttribute(70, "lg", 6);
                            __builder6.AddAttribute(71, "ChildContent", (RenderFragment)(__builder7 => {
                                __builder7.OpenComponent<MudStack>(72);
                                __builder7.AddAttribute(73, "ChildContent", (RenderFragment)(__builder8 => {
                                    __builder8.OpenComponent<MudText>(74);
                                    __builder8.AddAttribute(75, "Typo", global::MudBlazor.Typo.h6);
                                    // 75px matches the 40px plus 35px of the two text blocks in
                                    // the gauge column, which keeps both columns aligned.
                                    __builder8.AddAttribute(76, "Style", "height:75px;");
                                    __builder8.AddAttribute(77, "ChildContent", (RenderFragment)(__builder9 => {
                                        __builder9.OpenElement(78, "b");
                                        // The day name comes from the current weekday in the store
                                        // time zone, formatted in the store culture. The time range comes
                                        // from the first and last chart entries, converted to the
                                        // store time zone. That range assumes KitchenWorkloads is
                                        // ordered by GroupedDateTime. An empty list gives an empty
                                        // range string rather than calling First or Last on no
                                        // items.
                                        __builder9.AddContent(79, string.Format(L["DalleRio.Web.Components.KPIs.ProductionReport.KitchenWorkload.Description.Right"], StoreSettings.CurrentCultureInfo.DateTimeFormat.GetDayName(TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, StoreSettings.CurrentTimeZoneInfo).DayOfWeek) ?? "", KPIProductionReportViewModel.KitchenWorkloads.Any() ? KPIProductionReportViewModel.KitchenWorkloads.First().GroupedDateTime.ShortTime(StoreSettings.CurrentCultureInfo, StoreSettings.CurrentTimeZoneInfo) + "-" + KPIProductionReportViewModel.KitchenWorkloads.Last().GroupedDateTime.ShortTime(StoreSettings.CurrentCultureInfo, StoreSettings.CurrentTimeZoneInfo) : string.Empty));
                                        __builder9.CloseElement();

                                    }));
                                    __builder8.CloseComponent();
                                    __builder8.AddMarkupContent(80, "\n                                ");
                                    // The chart is typed to the report chart model. Its two series
                                    // read the same KitchenWorkloads list and differ only in which
                                    // count they sum and in stroke color.
                                    __builder8.OpenComponent<ApexCharts.ApexChart<DalleRio.Web.Domain.Models.Views.KPIs.ProductionReport.KPIReportProductionChartModel>>(81);
                                    __builder8.AddAttribute(82, "ChildContent", (RenderFragment)(__builder9 => {
                                        __builder9.OpenComponent<ApexCharts.ApexPointSeries<DalleRio.Web.Domain.Models.Views.KPIs.ProductionReport.KPIReportProductionChartModel>>(83);
                                        // The average series plots KitchenWorkloads directly. The
                                        // today series below uses the same list, so their points
                                        // share x positions.
                                        __builder9.AddAttribute(84, "Items", KPIProductionReportViewModel.KitchenWorkloads);
                                        __builder9.AddAttribute(85, "Name", (string)L["DalleRio.Web.Components.KPIs.Chart.Name.Average"]);
                                        // The average line always uses a fixed blue stroke, one
                                        // pixel wide and solid, so only the today line changes
                                        // color.
                                        __builder9.AddAttribute(86, "Stroke", new ApexCharts.SeriesStroke { Color = "#33A8FF", DashSpace = 0, Width = 1 });
                                        // Each x label is the entry's GroupedDateTime passed
                                        // through ShortTime with the store culture and time zone.
                                        // ApexCharts groups items whose XValue is equal, so two
                                        // entries that format to the same label share one point.
                                        __builder9.AddAttribute(87, "XValue", (Func<DalleRio.Web.Domain.Models.Views.KPIs.ProductionReport.KPIReportProductionChartModel, object>)(e => e.GroupedDateTime.ShortTime(StoreSettings.CurrentCultureInfo, StoreSettings.CurrentTimeZoneInfo)));
                                        // Exactly one entry is drawn as a bar, because a single
                                        // point gives an area series no span to fill. Zero
                                        // entries, or two or more, use Area.
                                        __builder9.AddAttribute(88, "SeriesType", KPIProductionReportViewModel.KitchenWorkloads.Count == 1 ? ApexCharts.SeriesType.Bar : ApexCharts.SeriesType.Area);
                                        // For each group of entries sharing a label, YAggregate
                                        // returns one y value by summing AverageNumberOfOrders.
                                        // Entries of 3 and 4 with the same label plot as 7, and a
                                        // lone entry plots its own value. If the property is
                                        // nullable, Sum skips nulls and returns 0 when all are
                                        // null.
                                        __builder9.AddAttribute(89, "YAggregate", (Func<IEnumerable<DalleRio.Web.Domain.Models.Views.KPIs.ProductionReport.KPIReportProductionChartModel>, decimal?>)(e => 
                                            e.Sum(x => x.AverageNumberOfOrders)));
                                        __builder9.CloseComponent();
                                        __builder9.AddMarkupContent(90, "\n\n                                    ");
                                        // The today series uses the same items, labels and
                                        // bar-or-area rule as the average series, so both draw
                                        // over one x axis.
                                        __builder9.OpenComponent<ApexCharts.ApexPointSeries<DalleRio.Web.Domain.Models.Views.KPIs.ProductionReport.KPIReportProductionChartModel>>(91);
                                        __builder9.AddAttribute(92, "Items", KPIProductionReportViewModel.KitchenWorkloads);
                                        __builder9.AddAttribute(93, "Name", (string)L["DalleRio.Web.Components.KPIs.Chart.Name.Today"]);
                                        __builder9.AddAttribute(94, "XValue", (Func<DalleRio.Web.Domain.Models.Views.KPIs.ProductionReport.KPIReportProductionChartModel, object>)(e => e.GroupedDateTime.ShortTime(StoreSettings.CurrentCultureInfo, StoreSettings.CurrentTimeZoneInfo)));
                                        __builder9.AddAttribute(95, "SeriesType", KPIProductionReportViewModel.KitchenWorkloads.Count == 1 ? ApexCharts.SeriesType.Bar : ApexCharts.SeriesType.Area);
                                        // The today line's color comes from
                                        // SetLineColorForKitchenWorkload. It receives the same
                                        // Convert.ToInt32 result as the percentage color, so both
                                        // are chosen from one rounded integer.
                                        __builder9.AddAttribute(96, "Stroke", new ApexCharts.SeriesStroke { Color = SetLineColorForKitchenWorkload(Convert.ToInt32(GaugeOptionsKitchenWorkload.SetValue)), DashSpace = 0, Width = 1 });
                                        // TodayNumberOfOrders is summed per label in the same way
                                        // as the average series: two entries of 5 and 2 under one
                                        // label plot as 7.
                                        __builder9.AddAttribute(97, "YAggregate", (Func<IEnumerable<DalleRio.Web.Domain.Models.Views.KPIs.ProductionReport.KPIReportProductionChartModel>, decimal?>)(e => 
                                            e.Sum(x=>x.TodayNumberOfOrders)));
                                        
                                        __builder9.CloseComponent();

                                    }));
                                    __builder8.CloseComponent();

                                }));
                                __builder7.CloseComponent();

                            }));
                            __builder6.CloseComponent();
                        
                        }));
                        __builder5.CloseComponent();

                    }));
                    __builder4.CloseComponent();

                }));
                __builder3.CloseComponent();

            }));
            __builder2.CloseComponent();

            // From here the delivery card repeats the kitchen card's structure. It reads
            // GaugeOptionsDeliveryWorkload, the delivery limits, DeliveryWorkloads and
            // DeliveryWorkloadInfoModal instead, so a layout change to one card has a matching
            // spot in the other.
            __builder2.AddMarkupContent(98, "\n        ");
            // Gauge for delivery workload
            __builder2.OpenComponent<MudItem>(99);
            __builder2.AddAttribute(100, "xs", 0xc);
            // md 6 gives this card the second half of the row, beside the kitchen card, from the
            // medium breakpoint up.
            __builder2.AddAttribute(101, "md", 6);
            __builder2.AddAttribute(102, "ChildContent", (RenderFragment)(__builder3 => {
                __builder3.OpenComponent<MudCard>(103);
                __builder3.AddAttribute(104, "Elevation", 3);
                __builder3.AddAttribute(105, "ChildContent", (RenderFragment)(__builder4 => {
                    __builder4.OpenComponent<MudCardHeader>(106);
                    __builder4.AddAttribute(107, "Class", "dallerio-card-header pa-5");
                    __builder4.AddAttribute(108, "CardHeaderContent", (RenderFragment)(__builder5 => {
                        __builder5.OpenComponent<MudText>(109);
                        __builder5.AddAttribute(110, "Typo", global::MudBlazor.Typo.h5);
                        __builder5.AddAttribute(111, "Align", global::MudBlazor.Align.Center);
                        __builder5.AddAttribute(112, "ChildContent", (RenderFragment)(__builder6 => __builder6.AddContent(113, L["DalleRio.Web.Components.KPIs.ProductionReport.DeliveryWorkload.Title"])));
                        __builder5.CloseComponent();

                    }));
                    __builder4.AddAttribute(114, "CardHeaderActions", (RenderFragment)(__builder5 => {
                        __builder5.OpenComponent<MudIconButton>(115);
                        // Clicking calls DeliveryWorkloadInfoModal, dispatched through this
                        // component just like the kitchen help button.
                        __builder5.AddAttribute(116, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, DeliveryWorkloadInfoModal));
                        __builder5.AddAttribute(117, "Style", "color:" + MudBlazor.Colors.Shades.White);
                        __builder5.AddAttribute(118, "Class", "mt-n1 pa-0");
                        __builder5.AddAttribute(119, "Icon", DalleRio.Application.Client.Icon.CircleQuestion.Solid);
                        __builder5.CloseComponent();

                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(120, "\n                ");
                    //content
                    __builder4.OpenComponent<MudCardContent>(121);
                    __builder4.AddAttribute(122, "ChildContent", (RenderFragment)(__builder5 => {
                        __builder5.OpenComponent<MudGrid>(123);
                        __builder5.AddAttribute(124, "Class", "pa-5");
                        __builder5.AddAttribute(125, "ChildContent", (RenderFragment)(__builder6 => {
                            // Gauge for delivery workload
                            __builder6.OpenComponent<MudItem>(126);
                            // Full width below the large breakpoint and half width from lg, the
                            // same as the kitchen card's gauge column.
                            __builder6.AddAttribute(127, "xs", 0xc);
                            __builder6.AddAttribute(128, "md", 0xc);
                            __builder6.AddAttribute(129, "lg", 6);
                            __builder6.AddAttribute(130, "ChildContent", (RenderFragment)(__builder7 => {
                                // Delivery
                                __builder7.OpenComponent<MudStack>(131);
                                __builder7.AddAttribute(132, "ChildContent", (RenderFragment)(__builder8 => {
                                    __builder8.OpenComponent<MudText>(133);
                                    __builder8.AddAttribute(134, "Typo", global::MudBlazor.Typo.h4);
                                    __builder8.AddAttribute(135, "Style", "height:40px;");
                                    // The color comes from SetColorForDeliveryWorkload on the
                                    // rounded int, with the same half-to-even rounding and
                                    // overflow behaviour as the kitchen percentage.
                                    __builder8.AddAttribute(136, "Color", KPIProductionClientService.SetColorForDeliveryWorkload(Convert.ToInt32(GaugeOptionsDeliveryWorkload.SetValue)));
                                    __builder8.AddAttribute(137, "ChildContent", (RenderFragment)(__builder9 => {
                                        __builder9.OpenElement(138, "b");
                                        // The delivery percentage is rounded by Math.Round, so it
                                        // matches the integer used for its color: 38.5 displays as
                                        // 38%.
                                        __builder9.AddContent(139, $"{Math.Round(GaugeOptionsDeliveryWorkload.SetValue)}%");
                                        __builder9.CloseElement();

                                    }));
                                    __builder8.CloseComponent();
                                    __builder8.AddMarkupContent(140, "\n                                    ");
                                    __builder8.OpenComponent<MudText>(141);
                                    __builder8.AddAttribute(142, "Typo", global::MudBlazor.Typo.body2);
                                    __builder8.AddAttribute(143, "Style", "height:35px;");
                                    __builder8.AddAttribute(144, "ChildContent", (RenderFragment)(__builder9 => {
                                        // Unlike the kitchen card, the left text is passed through
                                        // string.Format with CountOfCourierEmployeesClockedIn as
                                        // its argument.
                                        __builder9.AddContent(145, string.Format(L["DalleRio.Web.Components.KPIs.ProductionReport.DeliveryWorkload.Description.Left"], KPIProductionReportViewModel.CountOfCourierEmployeesClockedIn));
                                        __builder9.AddMarkupContent(146, "\n                                        ");
                                        // This is the same below-limit message as the kitchen
                                        // card, measured against the delivery success start limit.
                                        // A limit of 50 and SetValue 38 give a gap of 12.
                                        __builder9.AddContent(147, It
                                            .Is(GaugeOptionsDeliveryWorkload.SetValue < KPISettings.DeliveryWorkloadThresholdValueSuccessStartLimit)
                                            .Then(string.Format(L["DalleRio.Web.Components.KPIs.ProductionReport.PercentInfo.Below"], Math.Round(KPISettings.DeliveryWorkloadThresholdValueSuccessStartLimit - GaugeOptionsDeliveryWorkload.SetValue))));
                                        __builder9.AddMarkupContent(148, "\n                                        ");
                                        // The above-limit message uses the delivery success end
                                        // limit. A limit of 90 and SetValue 96.5 give 6.5, which
                                        // rounds to 6 under half-to-even.
                                        __builder9.AddContent(149, It
                                            .Is(GaugeOptionsDeliveryWorkload.SetValue > KPISettings.DeliveryWorkloadThresholdValueSuccessEndLimit)
                                            .Then(string.Format(L["DalleRio.Web.Components.KPIs.ProductionReport.PercentInfo.Above"], Math.Round(GaugeOptionsDeliveryWorkload.SetValue - KPISettings.DeliveryWorkloadThresholdValueSuccessEndLimit))));
                                    }));
                                    __builder8.CloseComponent();
                                    __builder8.AddMarkupContent(150, "                                \n                                    ");
                                    // Gauge for delivery workload
                                    __builder8.OpenComponent<DalleRio.Application.Client.Components.GaugeComponents.Gauge>(151);
                                    // The Gauge reads GaugeOptionsDeliveryWorkload, the object
                                    // behind the percentage and messages above.
                                    __builder8.AddAttribute(152, "GaugeOptions", GaugeOptionsDeliveryWorkload);
                                    __builder8.CloseComponent();

                                }));
                                __builder7.CloseComponent();

                            }));
                            __builder6.CloseComponent();
                            __builder6.AddMarkupContent(153, "\n                        ");
                            __builder6.OpenComponent<MudItem>(154);
                           
                            __builder6.AddAttribute(155, "xs", 0xc);
                            __builder6.AddAttribute(156, "md", 0xc);
                            __builder6.AddAttribute(157, "lg", 6);
                            __builder6.AddAttribute(158, "ChildContent", (RenderFragment)(__builder7 => {
                                __builder7.OpenComponent<MudStack>(159);
                                __builder7.AddAttribute(160, "ChildContent", (RenderFragment)(__builder8 => {
                                    __builder8.OpenComponent<MudText>(161);
                                    __builder8.AddAttribute(162, "Typo", global::MudBlazor.Typo.h6);
                                    // The 75px height again lines up with the 40px plus 35px text
                                    // blocks in the gauge column, so the delivery gauge and chart
                                    // start level.
                                    __builder8.AddAttribute(163, "Style", "height:75px;");
                                    __builder8.AddAttribute(164, "ChildContent", (RenderFragment)(__builder9 => {
                                        __builder9.OpenElement(165, "b");
                                        // As with the kitchen card, this uses the store-local weekday and
                                        // the first and last delivery entries, and it relies on
                                        // DeliveryWorkloads being in time order. An empty list
                                        // leaves the range blank.
                                        __builder9.AddContent(166, string.Format(L["DalleRio.Web.Components.KPIs.ProductionReport.DeliveryWorkload.Description.Right"], StoreSettings.CurrentCultureInfo.DateTimeFormat.GetDayName(TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, StoreSettings.CurrentTimeZoneInfo).DayOfWeek) ?? "", KPIProductionReportViewModel.DeliveryWorkloads.Any() ? KPIProductionReportViewModel.DeliveryWorkloads.First().GroupedDateTime.ShortTime(StoreSettings.CurrentCultureInfo, StoreSettings.CurrentTimeZoneInfo) + "-" + KPIProductionReportViewModel.DeliveryWorkloads.Last().GroupedDateTime.ShortTime(StoreSettings.CurrentCultureInfo, StoreSettings.CurrentTimeZoneInfo) : string.Empty));
                                        __builder9.CloseElement();

                                    }));
                                    __builder8.CloseComponent();
                                    __builder8.AddMarkupContent(167, "\n                                ");
                                    // The delivery chart repeats the two-series layout, this time
                                    // over DeliveryWorkloads.
                                    __builder8.OpenComponent<ApexCharts.ApexChart<DalleRio.Web.Domain.Models.Views.KPIs.ProductionReport.KPIReportProductionChartModel>>(168);
                                    __builder8.AddAttribute(169, "ChildContent", (RenderFragment)(__builder9 => {
                                        __builder9.OpenComponent<ApexCharts.ApexPointSeries<DalleRio.Web.Domain.Models.Views.KPIs.ProductionReport.KPIReportProductionChartModel>>(170);
                                        // The average series plots DeliveryWorkloads, with x
                                        // labels built from GroupedDateTime as in the kitchen
                                        // chart.
                                        __builder9.AddAttribute(171, "Items", KPIProductionReportViewModel.DeliveryWorkloads);
                                        __builder9.AddAttribute(172, "Name", (string)L["DalleRio.Web.Components.KPIs.Chart.Name.Average"]);
                                        // The fixed blue average stroke is the same as the kitchen
                                        // chart's.
                                        __builder9.AddAttribute(173, "Stroke", new ApexCharts.SeriesStroke { Color = "#33A8FF", DashSpace = 0, Width = 1 });
                                        __builder9.AddAttribute(174, "XValue", (Func<DalleRio.Web.Domain.Models.Views.KPIs.ProductionReport.KPIReportProductionChartModel, object>)(e => e.GroupedDateTime.ShortTime(StoreSettings.CurrentCultureInfo, StoreSettings.CurrentTimeZoneInfo)));
                                        // As with the kitchen chart, exactly one delivery entry
                                        // draws as a bar, and any other count draws as an area.
                                        __builder9.AddAttribute(175, "SeriesType", KPIProductionReportViewModel.DeliveryWorkloads.Count == 1 ? ApexCharts.SeriesType.Bar : ApexCharts.SeriesType.Area);
                                        // Sums AverageNumberOfOrders for delivery entries that
                                        // share an x label.
                                        __builder9.AddAttribute(176, "YAggregate", (Func<IEnumerable<DalleRio.Web.Domain.Models.Views.KPIs.ProductionReport.KPIReportProductionChartModel>, decimal?>)(e =>
                                            e.Sum(x => x.AverageNumberOfOrders)));
                                        __builder9.CloseComponent();
                                        __builder9.AddMarkupContent(177, "\n\n                                     ");
                                        __builder9.OpenComponent<ApexCharts.ApexPointSeries<DalleRio.Web.Domain.Models.Views.KPIs.ProductionReport.KPIReportProductionChartModel>>(178);
                                        __builder9.AddAttribute(179, "Items", KPIProductionReportViewModel.DeliveryWorkloads);
                                        __builder9.AddAttribute(180, "Name", (string)L["DalleRio.Web.Components.KPIs.Chart.Name.Today"]);
                                        __builder9.AddAttribute(181, "XValue", (Func<DalleRio.Web.Domain.Models.Views.KPIs.ProductionReport.KPIReportProductionChartModel, object>)(e => e.GroupedDateTime.ShortTime(StoreSettings.CurrentCultureInfo, StoreSettings.CurrentTimeZoneInfo)));
                                        __builder9.AddAttribute(182, "SeriesType", KPIProductionReportViewModel.DeliveryWorkloads.Count == 1 ? ApexCharts.SeriesType.Bar : ApexCharts.SeriesType.Area);
                                        // The today line's color comes from
                                        // SetLineColorForDeliveryWorkload on the rounded delivery
                                        // value.
                                        __builder9.AddAttribute(183, "Stroke", new ApexCharts.SeriesStroke { Color = SetLineColorForDeliveryWorkload(Convert.ToInt32(GaugeOptionsDeliveryWorkload.SetValue)), DashSpace = 0, Width = 1 });
                                        // Sums TodayNumberOfOrders per label, the same as the
                                        // kitchen today series.
                                        __builder9.AddAttribute(184, "YAggregate", (Func<IEnumerable<DalleRio.Web.Domain.Models.Views.KPIs.ProductionReport.KPIReportProductionChartModel>, decimal?>)(e =>
                                            e.Sum(x => x.TodayNumberOfOrders)));
                                        
                                        __builder9.CloseComponent();

                                    }));
                                    __builder8.CloseComponent();

                                }));
                                __builder7.CloseComponent();

                            }));
                            __builder6.CloseComponent();
                           
                        }));
                        __builder5.CloseComponent();

                    }));
                    __builder4.CloseComponent();

                }));
                __builder3.CloseComponent();

            }));
            __builder2.CloseComponent();

            __builder2.AddMarkupContent(185, "\n        ");
            //AverageCookingTime Card
            __builder2.OpenComponent<MudItem>(186);
            __builder2.AddAttribute(187, "xs", 0xc);
            __builder2.AddAttribute(188, "md", 6);
            __builder2.AddAttribute(189, "lg", 3);
            __builder2.AddAttribute(190, "ChildContent", (RenderFragment)(__builder3 => {
                __builder3.OpenComponent<MudCard>(191);
                __builder3.AddAttribute(192, "Elevation", 3);
                __builder3.AddAttribute(193, "ChildContent", (RenderFragment)(__builder4 => {
                    __builder4.OpenComponent<MudCardHeader>(194);
                    // Adding justify-center centres the header content. This header sets
                    // ChildContent and no CardHeaderActions, so it has no help button.
                    __builder4.AddAttribute(195, "Class", "dallerio-card-header pa-5 justify-center");
                    __builder4.AddAttribute(196, "ChildContent", (RenderFragment)(__builder5 => {
                        __builder5.OpenComponent<MudText>(197);
                        __builder5.AddAttribute(198, "Typo", global::MudBlazor.Typo.body1);
                        __builder5.AddAttribute(199, "Align", global::MudBlazor.Align.Center);
                        __builder5.AddAttribute(200, "ChildContent", (RenderFragment)(__builder6 => {
                            __builder6.OpenElement(201, "b");
                            // The heading is L indexed by the in-store title key, wrapped in a b
                            // element.
                            __builder6.AddContent(202, L["DalleRio.Web.Components.KPIs.ProductionReport.NumberOfInStore.Title"]);
                            __builder6.CloseElement();

                        }));
                        __builder5.CloseComponent();

                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(203, "\n                ");
                    __builder4.OpenComponent<MudCardContent>(204);
                    __builder4.AddAttribute(205, "ChildContent", (RenderFragment)(__builder5 => {
                        __builder5.OpenComponent<MudStack>(206);
                        // Justify and AlignItems are passed as nullable enum values. The column
                        // stack spreads the figure and the time row with space around them and
                        // centres them horizontally.
                        __builder5.AddAttribute(207, "Justify", (global::MudBlazor.Justify?)global::MudBlazor.Justify.SpaceAround);
                        __builder5.AddAttribute(208, "AlignItems", (global::MudBlazor.AlignItems?)global::MudBlazor.AlignItems.Center);
                        __builder5.AddAttribute(209, "ChildContent", (RenderFragment)(__builder6 => {
                            __builder6.OpenComponent<MudText>(210);
                            __builder6.AddAttribute(211, "Typo", global::MudBlazor.Typo.h5);
                            // The figure is added with AddMarkupContent, so its b tags become HTML
                            // instead of escaped text. The number is a literal in this code and is
                            // not read from the view model.
                            __builder6.AddAttribute(212, "ChildContent", (RenderFragment)(__builder7 => __builder7.AddMarkupContent(213, "<b>73</b>")));
                            __builder6.CloseComponent();
                            __builder6.AddMarkupContent(214, "\n                        ");
                            __builder6.OpenComponent<MudStack>(215);
                            // Row lays out the average-time label and its value horizontally, and
                            // both are centred.
                            __builder6.AddAttribute(216, "Row", (bool?)true);
                            __builder6.AddAttribute(217, "Justify", (global::MudBlazor.Justify?)global::MudBlazor.Justify.SpaceAround);
                            __builder6.AddAttribute(218, "AlignItems", (global::MudBlazor.AlignItems?)global::MudBlazor.AlignItems.Center);
                            __builder6.AddAttribute(219, "ChildContent", (RenderFragment)(__builder7 => {
                                __builder7.OpenComponent<MudText>(220);
                                __builder7.AddAttribute(221, "Typo", global::MudBlazor.Typo.body1);
                                __builder7.AddAttribute(222, "ChildContent", (RenderFragment)(__builder8 => {
                                    __builder8.AddContent(223, L["DalleRio.Web.Components.KPIs.ProductionReport.AverageTime.Text"]);
                                    // The " : " separator is a separate content frame after the
                                    // label text.
                                    __builder8.AddContent(224, " : ");

                                }));
                                __builder7.CloseComponent();
                                __builder7.AddMarkupContent(225, "\n                            ");
                                __builder7.OpenComponent<MudText>(226);
                                __builder7.AddAttribute(227, "Typo", global::MudBlazor.Typo.body1);
                                // Color.Error shows this time in MudBlazor's error color.
                                __builder7.AddAttribute(228, "Color", global::MudBlazor.Color.Error);
                                __builder7.AddAttribute(229, "ChildContent", (RenderFragment)(__builder8 => {
                                    // The literal number ends with a space so it does not run into
                                    // the minutes text added next.
                                    __builder8.AddContent(230, "100 ");
                                    __builder8.AddContent(231, L["DalleRio.Web.Components.KPIs.ProductionReport.Minutes.Text"]);

                                }));
                                __builder7.CloseComponent();

                            }));
                            __builder6.CloseComponent();

                        }));
                        __builder5.CloseComponent();

                    }));
                    __builder4.CloseComponent();

                }));
                __builder3.CloseComponent();

            }));
            __builder2.CloseComponent();

            __builder2.AddMarkupContent(232, "\n        ");
            //AverageCookingTime TakeOut Card
            __builder2.OpenComponent<MudItem>(233);
            __builder2.AddAttribute(234, "xs", 0xc);
            __builder2.AddAttribute(235, "md", 6);
            __builder2.AddAttribute(236, "lg", 3);
            __builder2.AddAttribute(237, "ChildContent", (RenderFragment)(__builder3 => {
                __builder3.OpenComponent<MudCard>(238);
                __builder3.AddAttribute(239, "Elevation", 3);
                __builder3.AddAttribute(240, "ChildContent", (RenderFragment)(__builder4 => {
                    __builder4.OpenComponent<MudCardHeader>(241);
                    __builder4.AddAttribute(242, "Class", "dallerio-card-header pa-5 justify-center");
                    __builder4.AddAttribute(243, "ChildContent", (RenderFragment)(__builder5 => {
                        __builder5.OpenComponent<MudText>(244);
                        __builder5.AddAttribute(245, "Typo", global::MudBlazor.Typo.body1);
                        __builder5.AddAttribute(246, "Align", global::MudBlazor.Align.Center);
                        __builder5.AddAttribute(247, "ChildContent", (RenderFragment)(__builder6 => {
                            __builder6.OpenElement(248, "b");
                            // The heading is L indexed by the takeout title key, in bold.
                            __builder6.AddContent(249, L["DalleRio.Web.Components.KPIs.ProductionReport.NumberOfTakeout.Title"]);
                            __builder6.CloseElement();

                        }));
                        __builder5.CloseComponent();

                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(250, "\n                ");
                    __builder4.OpenComponent<MudCardContent>(251);
                    __builder4.AddAttribute(252, "ChildContent", (RenderFragment)(__builder5 => {
                        __builder5.OpenComponent<MudStack>(253);
                        __builder5.AddAttribute(254, "Justify", (global::MudBlazor.Justify?)global::MudBlazor.Justify.SpaceAround);
                        __builder5.AddAttribute(255, "AlignItems", (global::MudBlazor.AlignItems?)global::MudBlazor.AlignItems.Center);
                        __builder5.AddAttribute(256, "ChildContent", (RenderFragment)(__builder6 => {
                            __builder6.OpenComponent<MudText>(257);
                            __builder6.AddAttribute(258, "Typo", global::MudBlazor.Typo.h5);
                            // The figure is literal markup here too, inserted as HTML.
                            __builder6.AddAttribute(259, "ChildContent", (RenderFragment)(__builder7 => __builder7.AddMarkupContent(260, "<b>48</b>")));
                            __builder6.CloseComponent();
                            __builder6.AddMarkupContent(261, "\n                        ");
                            __builder6.OpenComponent<MudStack>(262);
                            __builder6.AddAttribute(263, "Row", (bool?)true);
                            __builder6.AddAttribute(264, "Justify", (global::MudBlazor.Justify?)global::MudBlazor.Justify.SpaceAround);
                            __builder6.AddAttribute(265, "AlignItems", (global::MudBlazor.AlignItems?)global::MudBlazor.AlignItems.Center);
                            __builder6.AddAttribute(266, "ChildContent", (RenderFragment)(__builder7 => {
                                __builder7.OpenComponent<MudText>(267);
                                __builder7.AddAttribute(268, "Typo", global::MudBlazor.Typo.body1);
                                __builder7.AddAttribute(269, "ChildContent", (RenderFragment)(__builder8 => {
                                    __builder8.AddContent(270, L["DalleRio.Web.Components.KPIs.ProductionReport.AverageTime.Text"]);
                                    __builder8.AddContent(271, " : ");

                                }));
                                __builder7.CloseComponent();
                                __builder7.AddMarkupContent(272, "\n                            ");
                                __builder7.OpenComponent<MudText>(273);
                                __builder7.AddAttribute(274, "Typo", global::MudBlazor.Typo.body1);
                                // This time is also shown in the error color.
                                __builder7.AddAttribute(275, "Color", global::MudBlazor.Color.Error);
                                __builder7.AddAttribute(276, "ChildContent", (RenderFragment)(__builder8 => {
                                    // The trailing space again separates the number from the
                                    // minutes text.
                                    __builder8.AddContent(277, "100 ");
                                    __builder8.AddContent(278, L["DalleRio.Web.Components.KPIs.ProductionReport.Minutes.Text"]);

                                }));
                                __builder7.CloseComponent();

                            }));
                            __builder6.CloseComponent();

                        }));
                        __builder5.CloseComponent();

                    }));
                    __builder4.CloseComponent();

                }));
                __builder3.CloseComponent();

            }));
            __builder2.CloseComponent();

            __builder2.AddMarkupContent(279, "\n        ");
            //AverageCookingTime Delivery Card
            __builder2.OpenComponent<MudItem>(280);
            __builder2.AddAttribute(281, "xs", 0xc);
            __builder2.AddAttribute(282, "md", 6);
            __builder2.AddAttribute(283, "lg", 3);
            __builder2.AddAttribute(284, "ChildContent", (RenderFragment)(__builder3 => {
                __builder3.OpenComponent<MudCard>(285);
                __builder3.AddAttribute(286, "Elevation", 3);
                __builder3.AddAttribute(287, "ChildContent", (RenderFragment)(__builder4 => {
                    __builder4.OpenComponent<MudCardHeader>(288);
                    __builder4.AddAttribute(289, "Class", "dallerio-card-header pa-5 justify-center");
                    __builder4.AddAttribute(290, "ChildContent", (RenderFragment)(__builder5 => {
                        __builder5.OpenComponent<MudText>(291);
                        __builder5.AddAttribute(292, "Typo", global::MudBlazor.Typo.body1);
                        __builder5.AddAttribute(293, "Align", global::MudBlazor.Align.Center);
                        __builder5.AddAttribute(294, "ChildContent", (RenderFragment)(__builder6 => {
                            __builder6.OpenElement(295, "b");
                            // The heading is L indexed by the delivery title key, in bold.
                            __builder6.AddContent(296, L["DalleRio.Web.Components.KPIs.ProductionReport.NumberOfDelivery.Title"]);
                            __builder6.CloseElement();

                        }));
                        __builder5.CloseComponent();

                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(297, "\n                ");
                    __builder4.OpenComponent<MudCardContent>(298);
                    __builder4.AddAttribute(299, "ChildContent", (RenderFragment)(__builder5 => {
                        __builder5.OpenComponent<MudStack>(300);
                        __builder5.AddAttribute(301, "Justify", (global::MudBlazor.Justify?)global::MudBlazor.Justify.SpaceAround);
                        __builder5.AddAttribute(302, "AlignItems", (global::MudBlazor.AlignItems?)global::MudBlazor.AlignItems.Center);
                        __builder5.AddAttribute(303, "ChildContent", (RenderFragment)(__builder6 => {
                            __builder6.OpenComponent<MudText>(304);
                            __builder6.AddAttribute(305, "Typo", global::MudBlazor.Typo.h5);
                            // The figure is literal markup, inserted as HTML.
                            __builder6.AddAttribute(306, "ChildContent", (RenderFragment)(__builder7 => __builder7.AddMarkupContent(307, "<b>25</b>")));
                            __builder6.CloseComponent();
                            __builder6.AddMarkupContent(308, "\n                        ");
                            __builder6.OpenComponent<MudStack>(309);
                            __builder6.AddAttribute(310, "Row", (bool?)true);
                            __builder6.AddAttribute(311, "Justify", (global::MudBlazor.Justify?)global::MudBlazor.Justify.SpaceAround);
                            __builder6.AddAttribute(312, "AlignItems", (global::MudBlazor.AlignItems?)global::MudBlazor.AlignItems.Center);
                            __builder6.AddAttribute(313, "ChildContent", (RenderFragment)(__builder7 => {
                                __builder7.OpenComponent<MudText>(314);
                                __builder7.AddAttribute(315, "Typo", global::MudBlazor.Typo.body1);
                                __builder7.AddAttribute(316, "ChildContent", (RenderFragment)(__builder8 => {
                                    __builder8.AddContent(317, L["DalleRio.Web.Components.KPIs.ProductionReport.AverageTime.Text"]);
                                    __builder8.AddContent(318, " : ");

                                }));
                                __builder7.CloseComponent();
                                __builder7.AddMarkupContent(319, "\n                            ");
                                __builder7.OpenComponent<MudText>(320);
                                __builder7.AddAttribute(321, "Typo", global::MudBlazor.Typo.body1);
                                // The error color again.
                                __builder7.AddAttribute(322, "Color", global::MudBlazor.Color.Error);
                                __builder7.AddAttribute(323, "ChildContent", (RenderFragment)(__builder8 => {
                                    // "75 " keeps the trailing space before the minutes text.
                                    __builder8.AddContent(324, "75 ");
                                    __builder8.AddContent(325, L["DalleRio.Web.Components.KPIs.ProductionReport.Minutes.Text"]);

                                }));
                                __builder7.CloseComponent();

                            }));
                            __builder6.CloseComponent();

                        }));
                        __builder5.CloseComponent();

                    }));
                    __builder4.CloseComponent();

                }));
                __builder3.CloseComponent();

            }));
            __builder2.CloseComponent();

            __builder2.AddMarkupContent(326, "\n        ");
            //AverageCookingTime OutStore Card
            __builder2.OpenComponent<MudItem>(327);
            __builder2.AddAttribute(328, "xs", 0xc);
            __builder2.AddAttribute(329, "md", 6);
            __builder2.AddAttribute(330, "lg", 3);
            __builder2.AddAttribute(331, "ChildContent", (RenderFragment)(__builder3 => {
                __builder3.OpenComponent<MudCard>(332);
                __builder3.AddAttribute(333, "Elevation", 3);
                __builder3.AddAttribute(334, "ChildContent", (RenderFragment)(__builder4 => {
                    __builder4.OpenComponent<MudCardHeader>(335);
                    __builder4.AddAttribute(336, "Class", "dallerio-card-header pa-5 justify-center");
                    __builder4.AddAttribute(337, "ChildContent", (RenderFragment)(__builder5 => {
                        __builder5.OpenComponent<MudText>(338);
                        __builder5.AddAttribute(339, "Typo", global::MudBlazor.Typo.body1);
                        __builder5.AddAttribute(340, "Align", global::MudBlazor.Align.Center);
                        __builder5.AddAttribute(341, "ChildContent", (RenderFragment)(__builder6 => {
                            __builder6.OpenElement(342, "b");
                            // The heading is L indexed by the out-of-store title key, in bold.
                            __builder6.AddContent(343, L["DalleRio.Web.Components.KPIs.ProductionReport.NumberOfOutStore.Title"]);
                            __builder6.CloseElement();

                        }));
                        __builder5.CloseComponent();

                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(344, "\n                ");
                    __builder4.OpenComponent<MudCardContent>(345);
                    __builder4.AddAttribute(346, "ChildContent", (RenderFragment)(__builder5 => {
                        __builder5.OpenComponent<MudStack>(347);
                        __builder5.AddAttribute(348, "Justify", (global::MudBlazor.Justify?)global::MudBlazor.Justify.SpaceAround);
                        __builder5.AddAttribute(349, "AlignItems", (global::MudBlazor.AlignItems?)global::MudBlazor.AlignItems.Center);
                        __builder5.AddAttribute(350, "ChildContent", (RenderFragment)(__builder6 => {
                            __builder6.OpenComponent<MudText>(351);
                            __builder6.AddAttribute(352, "Typo", global::MudBlazor.Typo.h5);
                            // The figure is literal markup, inserted as HTML.
                            __builder6.AddAttribute(353, "ChildContent", (RenderFragment)(__builder7 => __builder7.AddMarkupContent(354, "<b>10</b>")));
                            __builder6.CloseComponent();
                            __builder6.AddMarkupContent(355, "\n                        ");
                            __builder6.OpenComponent<MudStack>(356);
                            __builder6.AddAttribute(357, "Row", (bool?)true);
                            __builder6.AddAttribute(358, "Justify", (global::MudBlazor.Justify?)global::MudBlazor.Justify.SpaceAround);
                            __builder6.AddAttribute(359, "AlignItems", (global::MudBlazor.AlignItems?)global::MudBlazor.AlignItems.Center);
                            __builder6.AddAttribute(360, "ChildContent", (RenderFragment)(__builder7 => {
                                __builder7.OpenComponent<MudText>(361);
                                __builder7.AddAttribute(362, "Typo", global::MudBlazor.Typo.body1);
                                __builder7.AddAttribute(363, "ChildContent", (RenderFragment)(__builder8 => {
                                    __builder8.AddContent(364, L["DalleRio.Web.Components.KPIs.ProductionReport.AverageTime.Text"]);
                                    __builder8.AddContent(365, " : ");

                                }));
                                __builder7.CloseComponent();
                                __builder7.AddMarkupContent(366, "\n                            ");
                                __builder7.OpenComponent<MudText>(367);
                                __builder7.AddAttribute(368, "Typo", global::MudBlazor.Typo.body1);
                                // Color.Warning makes this the only summary time not shown in the
                                // error color.
                                __builder7.AddAttribute(369, "Color", global::MudBlazor.Color.Warning);
                                __builder7.AddAttribute(370, "ChildContent", (RenderFragment)(__builder8 => {
                                    // "25 " keeps the trailing space before the minutes text.
                                    __builder8.AddContent(371, "25 ");
                                    __builder8.AddContent(372, L["DalleRio.Web.Components.KPIs.ProductionReport.Minutes.Text"]);

                                }));
                                __builder7.CloseComponent();

                            }));
                            __builder6.CloseComponent();

                        }));
                        __builder5.CloseComponent();

                    }));
                    __builder4.CloseComponent();

                }));
                __builder3.CloseComponent();

            }));
            __builder2.CloseComponent();
           
        }));
        // Closing the outer grid ends the tree. It runs on both the loading path and the full
        // path, because the early return only leaves the inner lambda.
        __builder.CloseComponent();
    }
}
