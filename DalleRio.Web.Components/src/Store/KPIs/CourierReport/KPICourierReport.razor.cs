/*
 * Draws the courier KPI dashboard as a MudBlazor grid, by calling RenderTreeBuilder directly. The
 * grid shows one of three things: a spinner while loading, a "no data" message when the view model
 * has no couriers, or the report itself. The report has three cards: the top couriers with a
 * "courier of the hour" panel, a delivery success rate gauge and an average delivery time gauge.
 * Admins also get a collapsible section with a detail table and a chart. All data and flags come
 * from the base class. The only state this file changes is ShowDetails, through the admin toggle
 * button.
 */
using ApexCharts;
using DalleRio.Application.Client;
using DalleRio.Application.Client.Components.GaugeComponents;
using DalleRio.Application.Client.Components.GaugeComponents.Options;
using DalleRio.Web.Domain.Models.Views.KPIs.CourierReport;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace DalleRio.Web.Components.Store.KPIs.CourierReport
{
    /// <summary>
    /// Holds no fields of its own. Every value it renders (IsLoading, KPICourierReportViewModel,
    /// FilteredKPICouriers, IsLoggedAdmin, ShowDetails, gauge options, GetMedalUrl) is read from
    /// KPICourierReportBase during each render.
    /// </summary>
    public class KPICourierReport : KPICourierReportBase 
    { 
        /// <summary>
        /// The root is a single MudGrid whose content is BuildGridContent. Each Build* method is
        /// passed as a RenderFragment delegate, so it runs when the owning child component renders
        /// its content, not at this point.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudGrid>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)BuildGridContent);
            builder.CloseComponent();
        }

        /// <summary>
        /// Looks up a key through L and casts the result to string. Every heading, label and title
        /// in the file goes through this helper.
        /// </summary>
        private string Text(string key) => (string)L[key];

        /// <summary>
        /// Picks one of three mutually exclusive layouts and returns early after the first two.
        /// Sequence numbers in the report branch jump (21 to 109, 113 to 139, 143 to 169) because
        /// the numbers between them are used inside the delegated card methods. New elements should
        /// take numbers not already used in this file, so the renderer's diff stays stable.
        /// </summary>
        private void BuildGridContent(RenderTreeBuilder builder)
        {
            // Loading takes priority, so the empty check below never shows "no data" while the
            // couriers are still being fetched.
            if (IsLoading)
            {
                builder.OpenComponent<MudItem>(2);
                builder.AddAttribute(3, "xs", 12);
                builder.AddAttribute(4, "Style", "height:100%");
                builder.AddAttribute(5, "ChildContent", (RenderFragment)(loading =>
                {
                    loading.OpenComponent<MudProgressCircular>(6);
                    // Centres the spinner by offsetting it half the height and width of the
                    // full-height item.
                    loading.AddAttribute(7, "Style", "position:relative; top:50%; left:50%;");
                    loading.AddAttribute(8, "Color", Color.Primary);
                    loading.AddAttribute(9, "Size", Size.Large);
                    loading.AddAttribute(10, "Indeterminate", true);
                    loading.CloseComponent();
                }));
                builder.CloseComponent();
                return;
            }

            // An empty courier list ends rendering here. Because of that, the cards below never
            // see an empty KPICourierReportViewModel.CourierViewModels.
            if (!IsLoading && KPICourierReportViewModel.CourierViewModels.Count() == 0)
            {
                builder.OpenComponent<MudItem>(11);
                builder.AddAttribute(12, "xs", 12);
                builder.AddAttribute(13, "Style", "height:100%; text-align: center;");
                builder.AddAttribute(14, "ChildContent", (RenderFragment)(noData =>
                {
                    noData.OpenComponent<MudText>(15);
                    noData.AddAttribute(16, "ChildContent", (RenderFragment)(text => text.AddContent(17, Text("NoData"))));
                    noData.CloseComponent();
                }));
                builder.CloseComponent();
                return;
            }

            // The md widths 6, 3 and 3 add up to the grid's 12 columns, so the three cards share
            // one row on medium screens. At sm each takes the full 12 and they stack.
            builder.OpenComponent<MudItem>(18);
            builder.AddAttribute(19, "sm", 12);
            builder.AddAttribute(20, "md", 6);
            builder.AddAttribute(21, "ChildContent", (RenderFragment)BuildPerformanceCard);
            builder.CloseComponent();
            // Only adds a whitespace text node between the grid items; it has no effect on layout.
            builder.AddMarkupContent(109, "\n        ");

            builder.OpenComponent<MudItem>(110);
            builder.AddAttribute(111, "sm", 12);
            builder.AddAttribute(112, "md", 3);
            builder.AddAttribute(113, "ChildContent", (RenderFragment)BuildDeliverySuccessRateCard);
            builder.CloseComponent();
            builder.AddMarkupContent(139, "\n        ");

            builder.OpenComponent<MudItem>(140);
            builder.AddAttribute(141, "sm", 12);
            builder.AddAttribute(142, "md", 3);
            builder.AddAttribute(143, "ChildContent", (RenderFragment)BuildAverageDeliveryTimeCard);
            builder.CloseComponent();

            // The details section is rendered only for an admin login. Otherwise no toggle button
            // or detail content is emitted at all.
            if (IsLoggedAdmin)
            {
                builder.OpenComponent<MudItem>(169);
                builder.AddAttribute(170, "xs", 12);
                builder.AddAttribute(171, "ChildContent", (RenderFragment)BuildAdminDetails);
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// Reads the first entry of the unfiltered CourierViewModels, not FilteredKPICouriers, so
        /// the name follows that list's order. It returns an empty string when the list is empty,
        /// though BuildGridContent already stops before this is reached in that case.
        /// </summary>
        private string FirstCourierName()
        {
            return KPICourierReportViewModel.CourierViewModels.Count > 0 ? KPICourierReportViewModel.CourierViewModels.First().CourierName : string.Empty;
        }

        /// <summary>
        /// Builds a full-height card with a localized header and a nested grid. The grid gives the
        /// top-couriers table 10 of 12 columns and the courier-of-the-hour panel 2 on medium
        /// screens; on extra-small screens both take the full width.
        /// </summary>
        private void BuildPerformanceCard(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudCard>(22);
            builder.AddAttribute(23, "Elevation", 3);
            builder.AddAttribute(24, "Style", "height: 100%;");
            builder.AddAttribute(25, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<MudCardHeader>(26);
                card.AddAttribute(27, "Class", "dallerio-card-header justify-center pa-5");
                card.AddAttribute(28, "ChildContent", (RenderFragment)(header =>
                {
                    header.OpenComponent<MudText>(29);
                    header.AddAttribute(30, "Typo", Typo.h5);
                    header.AddAttribute(31, "Align", Align.Center);
                    header.AddAttribute(32, "ChildContent", (RenderFragment)(text => text.AddContent(33, Text("DalleRio.Web.Components.Store.KPIs.CourierReport.KPICourierReportBase.PerformanceCouriers"))));
                    header.CloseComponent();
                }));
                card.CloseComponent();
                card.AddMarkupContent(34, "\n                ");
                card.OpenComponent<MudCardContent>(35);
                card.AddAttribute(36, "ChildContent", (RenderFragment)(content =>
                {
                    content.OpenComponent<MudGrid>(37);
                    content.AddAttribute(38, "ChildContent", (RenderFragment)(grid =>
                    {
                        grid.OpenComponent<MudItem>(39);
                        grid.AddAttribute(40, "xs", 12);
                        grid.AddAttribute(41, "md", 10);
                        grid.AddAttribute(42, "ChildContent", (RenderFragment)BuildTopCouriersTable);
                        grid.CloseComponent();
                        grid.AddMarkupContent(86, "\n                        ");
                        grid.OpenComponent<MudItem>(87);
                        grid.AddAttribute(88, "xs", 12);
                        grid.AddAttribute(89, "md", 2);
                        grid.AddAttribute(90, "ChildContent", (RenderFragment)BuildCourierOfTheHour);
                        grid.CloseComponent();
                    }));
                    content.CloseComponent();
                }));
                card.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Shows at most the first three entries of FilteredKPICouriers in their current order. For
        /// example, with 5 couriers the first 3 appear, and with 2 couriers both appear. The
        /// ranking therefore depends entirely on how the base class orders that list.
        /// </summary>
        private void BuildTopCouriersTable(RenderTreeBuilder builder)
        {
            IEnumerable<KPICourierViewModel> topCouriers = FilteredKPICouriers.Count <= 3 ? FilteredKPICouriers : FilteredKPICouriers.Take(3);

            // The four header cells below must stay in the same order as the four cells of
            // RowTemplate, because MudTable lays them out by position.
            builder.OpenComponent<MudTable<KPICourierViewModel>>(43);
            builder.AddAttribute(44, "Items", topCouriers);
            builder.AddAttribute(45, "Elevation", 0);
            builder.AddAttribute(46, "Hover", true);
            builder.AddAttribute(47, "HeaderContent", (RenderFragment)(header =>
            {
                header.OpenComponent<MudTh>(48);
                header.AddAttribute(49, "ChildContent", (RenderFragment)(cell => cell.AddContent(50, "#")));
                header.CloseComponent();
                header.AddMarkupContent(51, "\n                                    ");
                header.OpenComponent<MudTh>(52);
                header.AddAttribute(53, "ChildContent", (RenderFragment)(cell => cell.AddContent(54, Text("DalleRio.Web.Components.Store.KPIs.CourierReport.KPICourierReportBase.Table.Name"))));
                header.CloseComponent();
                header.AddMarkupContent(55, "\n                                    ");
                header.OpenComponent<MudTh>(56);
                header.AddAttribute(57, "Class", "TableCellNumber");
                header.AddAttribute(58, "ChildContent", (RenderFragment)(cell => cell.AddContent(59, Text("DalleRio.Web.Components.Store.KPIs.CourierReport.KPICourierReportBase.Table.DeliverySuccessRate"))));
                header.CloseComponent();
                header.AddMarkupContent(60, "\n                                    ");
                header.OpenComponent<MudTh>(61);
                header.AddAttribute(62, "Class", "TableCellNumber");
                header.AddAttribute(63, "ChildContent", (RenderFragment)(cell => cell.AddContent(64, Text("DalleRio.Web.Components.Store.KPIs.CourierReport.KPICourierReportBase.Table.OrderDelivered"))));
                header.CloseComponent();
            }));
            // Runs once per courier, with context set to the row's KPICourierViewModel.
            builder.AddAttribute(65, "RowTemplate", (RenderFragment<KPICourierViewModel>)(context => row =>
            {
                row.OpenComponent<MudTd>(66);
                row.AddAttribute(67, "ChildContent", (RenderFragment)(cell =>
                {
                    cell.OpenComponent<MudImage>(68);
                    // The "#" column holds a 40x40 medal image rather than a number; GetMedalUrl
                    // picks the image from the row's view model.
                    cell.AddAttribute(69, "Src", GetMedalUrl(context));
                    cell.AddAttribute(70, "Width", (int?)40);
                    cell.AddAttribute(71, "Height", (int?)40);
                    cell.CloseComponent();
                }));
                row.CloseComponent();
                row.AddMarkupContent(72, "\n                                    ");
                row.OpenComponent<MudTd>(73);
                row.AddAttribute(74, "ChildContent", (RenderFragment)(cell => cell.AddContent(75, context.CourierName)));
                row.CloseComponent();
                row.AddMarkupContent(76, "\n                                    ");
                row.OpenComponent<MudTd>(77);
                row.AddAttribute(78, "Class", "TableCellNumber");
                // "0.##" keeps at most two decimals and drops trailing zeros: 90 becomes "90",
                // 87.5 becomes "87.5" and 66.666 becomes "66.67".
                row.AddAttribute(79, "ChildContent", (RenderFragment)(cell => cell.AddContent(80, context.PercentageOfDeliveredOrderSuccessed.ToString("0.##"))));
                row.CloseComponent();
                row.AddMarkupContent(81, "\n                                    ");
                row.OpenComponent<MudTd>(82);
                row.AddAttribute(83, "Class", "TableCellNumber");
                row.AddAttribute(84, "ChildContent", (RenderFragment)(cell => cell.AddContent(85, context.NumberOfDeliveredOrder)));
                row.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// A bordered, centred stack: an avatar with the first courier's name as its content, then
        /// a localized caption and the same name in bold below it.
        /// </summary>
        private void BuildCourierOfTheHour(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudStack>(91);
            builder.AddAttribute(92, "Style", "border-radius:5px; border:1px solid black;text-align: center;");
            builder.AddAttribute(93, "Class", "pa-2");
            builder.AddAttribute(94, "Justify", (Justify?)Justify.Center);
            builder.AddAttribute(95, "ChildContent", (RenderFragment)(stack =>
            {
                stack.OpenComponent<MudAvatar>(96);
                stack.AddAttribute(97, "Style", "width:110px;height:110px;");
                stack.AddAttribute(98, "Color", Color.Primary);
                stack.AddAttribute(99, "Variant", Variant.Filled);
                // The avatar and the bold caption both call FirstCourierName, so they always show
                // the same courier.
                stack.AddAttribute(100, "ChildContent", (RenderFragment)(avatar => avatar.AddContent(101, FirstCourierName())));
                stack.CloseComponent();
                stack.AddMarkupContent(102, "\n                                    ");
                stack.OpenComponent<MudText>(103);
                stack.AddAttribute(104, "ChildContent", (RenderFragment)(text =>
                {
                    text.AddContent(105, Text("DalleRio.Web.Components.Store.KPIs.CourierReport.KPICourierReportBase.CourierOfTheHour"));
                    // Inserts a line break so the bold name sits on its own line under the
                    // caption.
                    text.AddMarkupContent(106, " \n                                        <br>   \n                                        ");
                    text.OpenElement(107, "b");
                    text.AddContent(108, FirstCourierName());
                    text.CloseElement();
                }));
                stack.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The title is a localized format string with the success rate inserted as {0}. That rate
        /// comes from the view model's own DeliverySuccessRate, not from FilteredKPICouriers. The
        /// gauge beneath it takes its whole configuration from DeliverySuccessRateGaugeOptions.
        /// </summary>
        private void BuildDeliverySuccessRateCard(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudCard>(114);
            builder.AddAttribute(115, "Elevation", 3);
            builder.AddAttribute(116, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<MudCardHeader>(117);
                card.AddAttribute(118, "Class", "dallerio-card-header justify-center pa-5");
                card.AddAttribute(119, "ChildContent", (RenderFragment)(header =>
                {
                    header.OpenComponent<MudText>(120);
                    header.AddAttribute(121, "Typo", Typo.h5);
                    header.AddAttribute(122, "Align", Align.Center);
                    header.AddAttribute(123, "ChildContent", (RenderFragment)(text => text.AddContent(124, Text("DalleRio.Web.Components.Store.KPIs.CourierReport.KPICourierReportBase.DeliverySuccessRate"))));
                    header.CloseComponent();
                }));
                card.CloseComponent();
                card.AddMarkupContent(125, "\n                ");
                card.OpenComponent<MudCardContent>(126);
                card.AddAttribute(127, "ChildContent", (RenderFragment)(content =>
                {
                    content.OpenComponent<MudStack>(128);
                    content.AddAttribute(129, "Justify", (Justify?)Justify.Center);
                    content.AddAttribute(130, "ChildContent", (RenderFragment)(stack =>
                    {
                        stack.OpenComponent<MudText>(131);
                        stack.AddAttribute(132, "Typo", Typo.h6);
                        stack.AddAttribute(133, "Align", Align.Center);
                        // The rate is pre-formatted with "0.##" before string.Format. A
                        // translation must use {0} as its placeholder: an index above 0 throws
                        // FormatException, and a missing placeholder silently drops the value.
                        stack.AddAttribute(134, "ChildContent", (RenderFragment)(text => text.AddContent(135, string.Format(Text("DalleRio.Web.Components.Store.KPIs.CourierReport.KPICourierReportBase.DeliverySuccessRate.Title"), KPICourierReportViewModel.DeliverySuccessRate.ToString("0.##")))));
                        stack.CloseComponent();
                        stack.AddMarkupContent(136, "\n                        ");
                        stack.OpenComponent<Gauge>(137);
                        stack.AddAttribute(138, "GaugeOptions", (GaugeOptions)DeliverySuccessRateGaugeOptions);
                        stack.CloseComponent();
                    }));
                    content.CloseComponent();
                }));
                card.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Same structure as the success rate card, using AverageDeliveryTime and
        /// AverageDeliveryTimeGaugeOptions.
        /// </summary>
        private void BuildAverageDeliveryTimeCard(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudCard>(144);
            builder.AddAttribute(145, "Elevation", 3);
            builder.AddAttribute(146, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<MudCardHeader>(147);
                card.AddAttribute(148, "Class", "dallerio-card-header justify-center pa-5");
                card.AddAttribute(149, "ChildContent", (RenderFragment)(header =>
                {
                    header.OpenComponent<MudText>(150);
                    header.AddAttribute(151, "Typo", Typo.h5);
                    header.AddAttribute(152, "Align", Align.Center);
                    header.AddAttribute(153, "ChildContent", (RenderFragment)(text => text.AddContent(154, Text("DalleRio.Web.Components.Store.KPIs.CourierReport.KPICourierReportBase.AverageDeliveryTime"))));
                    header.CloseComponent();
                }));
                card.CloseComponent();
                card.AddMarkupContent(155, "\n                ");
                card.OpenComponent<MudCardContent>(156);
                card.AddAttribute(157, "ChildContent", (RenderFragment)(content =>
                {
                    content.OpenComponent<MudStack>(158);
                    content.AddAttribute(159, "Justify", (Justify?)Justify.Center);
                    content.AddAttribute(160, "ChildContent", (RenderFragment)(stack =>
                    {
                        stack.OpenComponent<MudText>(161);
                        stack.AddAttribute(162, "Typo", Typo.h6);
                        stack.AddAttribute(163, "Align", Align.Center);
                        // Unlike the success rate, AverageDeliveryTime is passed without a format
                        // string, so it appears with its type's default current-culture text.
                        stack.AddAttribute(164, "ChildContent", (RenderFragment)(text => text.AddContent(165, string.Format(Text("DalleRio.Web.Components.Store.KPIs.CourierReport.KPICourierReportBase.AverageDeliveryTime.Title"), KPICourierReportViewModel.AverageDeliveryTime))));
                        stack.CloseComponent();
                        stack.AddMarkupContent(166, "\n                        ");
                        stack.OpenComponent<Gauge>(167);
                        stack.AddAttribute(168, "GaugeOptions", (GaugeOptions)AverageDeliveryTimeGaugeOptions);
                        stack.CloseComponent();
                    }));
                    content.CloseComponent();
                }));
                card.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Renders the admin toggle button and, while ShowDetails is true, the detail table and
        /// chart side by side. The table uses 6 columns on medium screens, and both sit in
        /// 25vh-high items.
        /// </summary>
        private void BuildAdminDetails(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudGrid>(172);
            builder.AddAttribute(173, "ChildContent", (RenderFragment)(grid =>
            {
                grid.OpenComponent<MudItem>(174);
                grid.AddAttribute(175, "xs", 12);
                grid.AddAttribute(176, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<MudButton>(177);
                    // The callback is created with this component as receiver, so flipping
                    // ShowDetails triggers a re-render. That re-render adds or removes the details
                    // block and swaps the arrow icon.
                    item.AddAttribute(178, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ShowDetails = !ShowDetails));
                    item.AddAttribute(179, "EndIcon", ShowDetails ? DalleRio.Application.Client.Icon.AngleUp.Solid : DalleRio.Application.Client.Icon.AngleDown.Solid);
                    item.AddAttribute(180, "ChildContent", (RenderFragment)(text => text.AddContent(181, Text("DalleRio.Web.Components.Store.KPIs.CourierReport.KPICourierReportBase.ShowDetails"))));
                    item.CloseComponent();
                }));
                grid.CloseComponent();

                if (ShowDetails)
                {
                    grid.OpenComponent<MudItem>(182);
                    grid.AddAttribute(183, "xs", 12);
                    grid.AddAttribute(184, "md", 6);
                    // The fixed 25vh height with overflow:auto makes long courier lists scroll
                    // inside the item instead of stretching the page.
                    grid.AddAttribute(185, "Style", "height:25vh; overflow:auto;");
                    grid.AddAttribute(186, "ChildContent", (RenderFragment)BuildDetailsTable);
                    grid.CloseComponent();
                    grid.AddMarkupContent(270, "\n                        ");
                    grid.OpenComponent<MudItem>(271);
                    grid.AddAttribute(272, "xs", 12);
                    grid.AddAttribute(273, "md", 6);
                    grid.AddAttribute(274, "Style", "height:25vh");
                    grid.AddAttribute(275, "ChildContent", (RenderFragment)BuildDeliveredOrdersChart);
                    grid.CloseComponent();
                }
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Lists every entry of FilteredKPICouriers, not just the top three. There are six columns,
        /// and the footer holds totals. Header, row and footer cells must stay aligned position by
        /// position.
        /// </summary>
        private void BuildDetailsTable(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudTable<KPICourierViewModel>>(187);
            builder.AddAttribute(188, "Items", (IEnumerable<KPICourierViewModel>)FilteredKPICouriers);
            builder.AddAttribute(189, "Hover", true);
            builder.AddAttribute(190, "Elevation", 0);
            // Below the Sm breakpoint MudTable stacks each row, and the DataLabel set on each
            // MudTd is then shown as that cell's caption.
            builder.AddAttribute(191, "Breakpoint", Breakpoint.Sm);
            // With fixed header and footer, the column titles and totals stay visible while the
            // body scrolls inside the 25vh container.
            builder.AddAttribute(192, "FixedHeader", true);
            builder.AddAttribute(193, "FixedFooter", true);
            builder.AddAttribute(194, "HeaderContent", (RenderFragment)(header =>
            {
                header.OpenComponent<MudTh>(195);
                header.AddAttribute(196, "ChildContent", (RenderFragment)(cell => cell.AddContent(197, "#")));
                header.CloseComponent();
                header.AddMarkupContent(198, "\n                                    ");
                header.OpenComponent<MudTh>(199);
                header.AddAttribute(200, "ChildContent", (RenderFragment)(cell => cell.AddContent(201, Text("DalleRio.Web.Components.Store.KPIs.CourierReport.KPICourierReportBase.Table.Name"))));
                header.CloseComponent();
                header.AddMarkupContent(202, "\n                                    ");
                header.OpenComponent<MudTh>(203);
                header.AddAttribute(204, "ChildContent", (RenderFragment)(cell => cell.AddContent(205, Text("DalleRio.Web.Components.Store.KPIs.CourierReport.KPICourierReportBase.Table.Order"))));
                header.CloseComponent();
                header.AddMarkupContent(206, "\n                                    ");
                header.OpenComponent<MudTh>(207);
                header.AddAttribute(208, "ChildContent", (RenderFragment)(cell => cell.AddContent(209, Text("DalleRio.Web.Components.Store.KPIs.CourierReport.KPICourierReportBase.Table.Minutes"))));
                header.CloseComponent();
                header.AddMarkupContent(210, "\n                                    ");
                header.OpenComponent<MudTh>(211);
                header.AddAttribute(212, "ChildContent", (RenderFragment)(cell => cell.AddContent(213, Text("DalleRio.Web.Components.Store.KPIs.CourierReport.KPICourierReportBase.Table.MinOrder"))));
                header.CloseComponent();
                header.AddMarkupContent(214, "\n                                    ");
                header.OpenComponent<MudTh>(215);
                header.AddAttribute(216, "ChildContent", (RenderFragment)(cell => cell.AddContent(217, Text("DalleRio.Web.Components.Store.KPIs.CourierReport.KPICourierReportBase.Table.InactiveMinute"))));
                header.CloseComponent();
            }));
            builder.AddAttribute(218, "RowTemplate", (RenderFragment<KPICourierViewModel>)(context => row =>
            {
                // This cell carries only a data label and no content, so it renders empty in every
                // row.
                row.OpenComponent<MudTd>(219);
                row.AddAttribute(220, "DataLabel", "#");
                row.CloseComponent();
                row.AddMarkupContent(221, "\n                                    ");
                row.OpenComponent<MudTd>(222);
                row.AddAttribute(223, "DataLabel", Text("DalleRio.Web.Components.Store.KPIs.CourierReport.KPICourierReportBase.Table.Name"));
                row.AddAttribute(224, "ChildContent", (RenderFragment)(cell => cell.AddContent(225, context.CourierName)));
                row.CloseComponent();
                row.AddMarkupContent(226, "\n                                    ");
                row.OpenComponent<MudTd>(227);
                row.AddAttribute(228, "DataLabel", Text("DalleRio.Web.Components.Store.KPIs.CourierReport.KPICourierReportBase.Table.Order"));
                row.AddAttribute(229, "ChildContent", (RenderFragment)(cell => cell.AddContent(230, context.NumberOfDeliveredOrder)));
                row.CloseComponent();
                row.AddMarkupContent(231, "\n                                    ");
                row.OpenComponent<MudTd>(232);
                row.AddAttribute(233, "DataLabel", Text("DalleRio.Web.Components.Store.KPIs.CourierReport.KPICourierReportBase.Table.Minutes"));
                row.AddAttribute(234, "ChildContent", (RenderFragment)(cell => cell.AddContent(235, context.TotalWorkingMins)));
                row.CloseComponent();
                row.AddMarkupContent(236, "\n                                    ");
                row.OpenComponent<MudTd>(237);
                row.AddAttribute(238, "DataLabel", Text("DalleRio.Web.Components.Store.KPIs.CourierReport.KPICourierReportBase.Table.MinOrder"));
                row.AddAttribute(239, "ChildContent", (RenderFragment)(cell => cell.AddContent(240, context.AverageOfMinutesPerOrder)));
                row.CloseComponent();
                row.AddMarkupContent(241, "\n                                    ");
                row.OpenComponent<MudTd>(242);
                row.AddAttribute(243, "DataLabel", Text("DalleRio.Web.Components.Store.KPIs.CourierReport.KPICourierReportBase.Table.InactiveMinute"));
                row.AddAttribute(244, "ChildContent", (RenderFragment)(cell => cell.AddContent(245, context.InactiveMinutes)));
                row.CloseComponent();
            }));
            // The first two footer cells are empty placeholders that keep the totals under their
            // matching columns. Each Sum walks FilteredKPICouriers again on every render.
            builder.AddAttribute(246, "FooterContent", (RenderFragment)(footer =>
            {
                footer.OpenComponent<MudTd>(247);
                footer.CloseComponent();
                footer.AddMarkupContent(248, "\n                                    ");
                footer.OpenComponent<MudTd>(249);
                footer.CloseComponent();
                footer.AddMarkupContent(250, "\n                                    ");
                footer.OpenComponent<MudTd>(251);
                footer.AddAttribute(252, "DataLabel", Text("DalleRio.Web.Components.Store.KPIs.CourierReport.KPICourierReportBase.Table.Order"));
                footer.AddAttribute(253, "ChildContent", (RenderFragment)(cell => cell.AddContent(254, FilteredKPICouriers.Sum(x => x.NumberOfDeliveredOrder))));
                footer.CloseComponent();
                footer.AddMarkupContent(255, "\n                                    ");
                footer.OpenComponent<MudTd>(256);
                footer.AddAttribute(257, "DataLabel", Text("DalleRio.Web.Components.Store.KPIs.CourierReport.KPICourierReportBase.Table.Minutes"));
                footer.AddAttribute(258, "ChildContent", (RenderFragment)(cell => cell.AddContent(259, FilteredKPICouriers.Sum(x => x.TotalWorkingMins))));
                footer.CloseComponent();
                footer.AddMarkupContent(260, "\n                                    ");
                footer.OpenComponent<MudTd>(261);
                footer.AddAttribute(262, "DataLabel", Text("DalleRio.Web.Components.Store.KPIs.CourierReport.KPICourierReportBase.Table.MinOrder"));
                // This is the order-weighted average, not a mean of the per-courier averages. For
                // example, courier A with 10 orders and 200 minutes plus courier B with 2 orders
                // and 100 minutes gives 300 / 12 = 25, whereas averaging their 20 and 50 would
                // give 35. It divides TotalOrderDeliveredMins, not the TotalWorkingMins shown in
                // the Minutes column. A zero order total shows 0 instead of dividing by zero.
                footer.AddAttribute(263, "ChildContent", (RenderFragment)(cell => cell.AddContent(264, FilteredKPICouriers.Sum(x => x.NumberOfDeliveredOrder) > 0 ? FilteredKPICouriers.Sum(x => x.TotalOrderDeliveredMins) / FilteredKPICouriers.Sum(x => x.NumberOfDeliveredOrder) : 0)));
                footer.CloseComponent();
                footer.AddMarkupContent(265, "\n                                    ");
                footer.OpenComponent<MudTd>(266);
                footer.AddAttribute(267, "DataLabel", Text("DalleRio.Web.Components.Store.KPIs.CourierReport.KPICourierReportBase.Table.InactiveMinute"));
                footer.AddAttribute(268, "ChildContent", (RenderFragment)(cell => cell.AddContent(269, FilteredKPICouriers.Sum(x => x.InactiveMinutes))));
                footer.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// An area chart of delivered orders per courier over FilteredKPICouriers, sized to fill
        /// its 25vh grid item.
        /// </summary>
        private void BuildDeliveredOrdersChart(RenderTreeBuilder builder)
        {
            builder.OpenComponent<ApexChart<KPICourierViewModel>>(276);
            builder.AddAttribute(277, "Width", (object)"100%");
            builder.AddAttribute(278, "Height", (object)"100%");
            builder.AddAttribute(279, "ChildContent", (RenderFragment)(chart =>
            {
                chart.OpenComponent<ApexPointSeries<KPICourierViewModel>>(280);
                chart.AddAttribute(281, "Items", (IEnumerable<KPICourierViewModel>)FilteredKPICouriers);
                // The courier name is the x value, so ApexCharts groups entries that share a name
                // into one point.
                chart.AddAttribute(282, "XValue", new Func<KPICourierViewModel, object>(e => e.CourierName));
                // YAggregate receives all entries grouped under one x value and sums their
                // delivered orders. Couriers listed twice under the same name are therefore
                // plotted once, with the combined count.
                chart.AddAttribute(283, "YAggregate", new Func<IEnumerable<KPICourierViewModel>, decimal?>(e => e.Sum(x => x.NumberOfDeliveredOrder)));
                chart.AddAttribute(284, "SeriesType", SeriesType.Area);
                chart.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
