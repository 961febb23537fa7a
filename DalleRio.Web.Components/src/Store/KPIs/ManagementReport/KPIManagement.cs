/*
 * Renders a store's weekly KPI management dashboard as a MudBlazor grid, building the render tree
 * by hand. While the base class reports IsLoading, the grid holds only a spinner. Otherwise it
 * shows four KPI cards (revenue, average order amount, number of orders, labor). Each card has the
 * current figure, a localized previous-week line and a gauge. Below the cards come a view-type
 * select and the view page matching the selection. All data comes from KPIManagementBase state:
 * the view model, the gauge options, culture, localizer and SelectedKPIManagementViewType.
 * Changing the select writes that property, and BuildViewPageItem then picks the page from it.
 */
using System;
using DalleRio.Application.Client.Components.GaugeComponents;
using DalleRio.Application.Client.Components.GaugeComponents.Options;
using DalleRio.Web.Components.Store.KPIs.ManagementReport.KPIManagementViewPages;
using DalleRio.Web.Domain.Enums.KPIs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace DalleRio.Web.Components.Store.KPIs.ManagementReport
{
    public class KPIManagement : KPIManagementBase
    {
        /// <summary>
        /// Localizer key whose value is used as a composite format string, with {0} taking each
        /// card's previous-week figure; all four cards share it.
        /// </summary>
        private const string PreviousWeekKey = "DalleRio.Web.Components.Store.KPIs.ManagementReport.PreviousWeek";

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudGrid>(0);
            // This fragment runs each time the grid renders its content, so it reads the loading
            // flag and view-model values as they are at that render.
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(grid =>
            {
                // Returning here means no card, select or view page is emitted while loading; only
                // the spinner item is in the grid.
                if (IsLoading)
                {
                    BuildLoadingItem(grid);
                    return;
                }

                // Each helper is wrapped in its own region so it can number its frames from 0
                // without clashing with the others; the region numbers 2 to 7 must stay distinct
                // and unchanged for diffing to match frames between renders.
                grid.OpenRegion(2);
                // The revenue card is the only one that passes no card class and centers its inner
                // stack through Justify.Center. The other three pass the "justify-center" class
                // and leave the stack's Justify unset.
                BuildKpiCardItem(grid,
                    "DalleRio.Web.Components.Store.KPIs.ManagementReport.Revenue.Title",
                    SetPercentColor(RevenueGaugeOptions.SetValue),
                    KPIManagementGeneralViewModel.Revenue.Currency(StoreCultureInfo),
                    string.Format(L[PreviousWeekKey].Value,
                        KPIManagementGeneralViewModel.PreviousWeekRevenue.Currency(StoreCultureInfo)),
                    RevenueGaugeOptions,
                    null,
                    Justify.Center);
                grid.CloseRegion();

                grid.OpenRegion(3);
                BuildKpiCardItem(grid,
                    "DalleRio.Web.Components.Store.KPIs.ManagementReport.AverageOrderAmount.Title",
                    SetPercentColor(AverageOrderAmountGaugeOptions.SetValue),
                    KPIManagementGeneralViewModel.AverageOrderAmount.Currency(StoreCultureInfo),
                    string.Format(L[PreviousWeekKey].Value,
                        KPIManagementGeneralViewModel.PreviousWeekAverageOrderAmount.Currency(StoreCultureInfo)),
                    AverageOrderAmountGaugeOptions,
                    "justify-center",
                    null);
                grid.CloseRegion();

                grid.OpenRegion(4);
                // Unlike the currency cards, the current order count uses ToString() with the
                // thread's culture, and the previous-week count goes raw into string.Format, which
                // also formats it with the current culture rather than StoreCultureInfo.
                BuildKpiCardItem(grid,
                    "DalleRio.Web.Components.Store.KPIs.ManagementReport.NumberOfOrders.Title",
                    SetPercentColor(NumberOfOrdersGaugeOptions.SetValue),
                    KPIManagementGeneralViewModel.NumberOfOrders.ToString(),
                    string.Format(L[PreviousWeekKey].Value,
                        KPIManagementGeneralViewModel.PreviousWeekNumberOfOrders),
                    NumberOfOrdersGaugeOptions,
                    "justify-center",
                    null);
                grid.CloseRegion();

                grid.OpenRegion(5);
                // The value text joins a percentage and a currency amount. With "0.##", a
                // PercentageOfLabor of 23.456 gives "23.46% | " and 25.0 gives "25% | ", followed
                // by the Labor amount formatted with Currency(StoreCultureInfo).
                BuildKpiCardItem(grid,
                    "DalleRio.Web.Components.Store.KPIs.ManagementReport.Labor.Title",
                    SetPercentColor(LaborGaugeOptions.SetValue),
                    KPIManagementGeneralViewModel.PercentageOfLabor.ToString("0.##", StoreCultureInfo) + "% | " +
                    KPIManagementGeneralViewModel.Labor.Currency(StoreCultureInfo),
                    string.Format(L[PreviousWeekKey].Value,
                        (KPIManagementGeneralViewModel.PreviousWeekPercentageOfLabor.ToString("0.##", StoreCultureInfo) + "% | " +
                         KPIManagementGeneralViewModel.PreviousWeekLabor.Currency(StoreCultureInfo))),
                    LaborGaugeOptions,
                    "justify-center",
                    null);
                grid.CloseRegion();

                grid.OpenRegion(6);
                BuildViewTypeSelectItem(grid);
                grid.CloseRegion();

                grid.OpenRegion(7);
                BuildViewPageItem(grid);
                grid.CloseRegion();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Emits one full-width grid item holding an indeterminate primary spinner. The item's
        /// inline style sets its height to 100%, and the spinner's style offsets it by 50% from the
        /// top and left.
        /// </summary>
        private void BuildLoadingItem(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudItem>(0);
            builder.AddAttribute(1, "xs", 12);
            builder.AddAttribute(2, "Style", "height:100%");
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudProgressCircular>(0);
                item.AddAttribute(1, "Style", "position:relative; top:50%; left:50%;");
                item.AddAttribute(2, "Color", Color.Primary);
                item.AddAttribute(3, "Size", Size.Large);
                item.AddAttribute(4, "Indeterminate", true);
                item.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Builds one card, with a localized title, the bold coloured value text, the previous-week
        /// text and a Gauge driven by gaugeOptions. A null cardClass leaves out the Class
        /// attribute, and a null stackJustify leaves out Justify. Sequence numbers stay fixed
        /// either way, so a skipped attribute does not shift the others.
        /// </summary>
        private void BuildKpiCardItem(RenderTreeBuilder builder, string titleKey, Color valueColor, string valueText,
            string previousWeekText, GaugeOptions gaugeOptions, string cardClass, Justify? stackJustify)
        {
            builder.OpenComponent<MudItem>(0);
            builder.AddAttribute(1, "xs", 12);
            builder.AddAttribute(2, "sm", 6);
            // These breakpoints put one card per row on extra-small screens, two on small and four
            // from medium up.
            builder.AddAttribute(3, "md", 3);
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudCard>(0);
                item.AddAttribute(1, "Elevation", 3);
                if (cardClass != null)
                {
                    item.AddAttribute(2, "Class", cardClass);
                }
                item.AddAttribute(3, "ChildContent", (RenderFragment)(card =>
                {
                    card.OpenComponent<MudCardHeader>(0);
                    card.AddAttribute(1, "Class", "dallerio-card-header justify-center pa-5");
                    card.AddAttribute(2, "ChildContent", (RenderFragment)(header =>
                    {
                        header.OpenComponent<MudText>(0);
                        header.AddAttribute(1, "Typo", Typo.h5);
                        header.AddAttribute(2, "Align", Align.Center);
                        header.AddAttribute(3, "ChildContent", (RenderFragment)(title =>
                            title.AddContent(0, L[titleKey].Value)));
                        header.CloseComponent();
                    }));
                    card.CloseComponent();

                    card.OpenComponent<MudCardContent>(3);
                    card.AddAttribute(4, "ChildContent", (RenderFragment)(content =>
                    {
                        content.OpenComponent<MudStack>(0);
                        if (stackJustify.HasValue)
                        {
                            // Only reached when stackJustify has a value, so the Justify attribute
                            // is never given a null.
                            content.AddAttribute(1, "Justify", stackJustify);
                        }
                        content.AddAttribute(2, "ChildContent", (RenderFragment)(stack =>
                        {
                            stack.OpenComponent<MudText>(0);
                            stack.AddAttribute(1, "Typo", Typo.h5);
                            stack.AddAttribute(2, "Align", Align.Center);
                            // valueColor is computed by the caller with SetPercentColor from the
                            // same gauge's SetValue, so the text colour reflects that value.
                            stack.AddAttribute(3, "Color", valueColor);
                            stack.AddAttribute(4, "ChildContent", (RenderFragment)(value =>
                            {
                                value.OpenElement(0, "b");
                                value.AddContent(1, valueText);
                                value.CloseElement();
                            }));
                            stack.CloseComponent();

                            stack.OpenComponent<MudText>(5);
                            stack.AddAttribute(6, "Typo", Typo.h6);
                            stack.AddAttribute(7, "Align", Align.Center);
                            stack.AddAttribute(8, "ChildContent", (RenderFragment)(previous =>
                                previous.AddContent(0, previousWeekText)));
                            stack.CloseComponent();

                            stack.OpenComponent<Gauge>(9);
                            stack.AddAttribute(10, "GaugeOptions", gaugeOptions);
                            stack.CloseComponent();
                        }));
                        content.CloseComponent();
                    }));
                    card.CloseComponent();
                }));
                item.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildViewTypeSelectItem(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudItem>(0);
            builder.AddAttribute(1, "xs", 12);
            builder.AddAttribute(2, "md", 3);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(item =>
            {
                // The select is bound manually rather than with two-way binding: Value supplies
                // the current type and ValueChanged writes the chosen one back to
                // SelectedKPIManagementViewType.
                item.OpenComponent<MudSelect<KPIManagementViewTypes>>(0);
                item.AddAttribute(1, "Variant", Variant.Outlined);
                item.AddAttribute(2, "Label", L["DalleRio.Web.Components.Store.KPIs.View"].Value);
                item.AddAttribute(3, "Value", SelectedKPIManagementViewType);
                // The callback is created with this component as receiver, so the change event is
                // dispatched through this component.
                item.AddAttribute(4, "ValueChanged", EventCallback.Factory.Create<KPIManagementViewTypes>(this,
                    value => SelectedKPIManagementViewType = value));
                item.AddAttribute(5, "ChildContent", (RenderFragment)(select =>
                {
                    // Options come from KPIManagementViewTypeList in its order. Each option's
                    // label is the localizer entry keyed by that enum value's
                    // GetFullyQualifiedName().
                    foreach (var kpiManagementViewType in KPIManagementViewTypeList)
                    {
                        select.OpenComponent<MudSelectItem<KPIManagementViewTypes>>(0);
                        select.AddAttribute(1, "Value", kpiManagementViewType);
                        select.AddAttribute(2, "ChildContent", (RenderFragment)(option =>
                            option.AddContent(0, L[kpiManagementViewType.GetFullyQualifiedName()].Value)));
                        select.CloseComponent();
                    }
                }));
                item.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Emits a full-width item holding the view page for SelectedKPIManagementViewType.
        /// Switching the select replaces RevenuePerHour, RevenuePerSource or RevenuePerOrderType on
        /// the next render.
        /// </summary>
        private void BuildViewPageItem(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudItem>(0);
            builder.AddAttribute(1, "xs", 12);
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(item =>
            {
                switch (SelectedKPIManagementViewType)
                {
                    case KPIManagementViewTypes.RevenuePerHour:
                        // Each branch opens its component at a different sequence number (0, 5,
                        // 10), so frames from different branches are never matched with one
                        // another during diffing.
                        item.OpenComponent<RevenuePerHour>(0);
                        AddViewPageAttributes(item);
                        item.CloseComponent();
                        break;
                    case KPIManagementViewTypes.RevenuePerSource:
                        item.OpenComponent<RevenuePerSource>(5);
                        AddViewPageAttributes(item);
                        item.CloseComponent();
                        break;
                    case KPIManagementViewTypes.RevenuePerOrderType:
                        item.OpenComponent<RevenuePerOrderType>(10);
                        AddViewPageAttributes(item);
                        item.CloseComponent();
                        break;
                    default:
                        // Any selected value other than the three handled types throws while this
                        // fragment renders.
                        throw new ArgumentOutOfRangeException();
                }
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Adds the four parameters shared by every view page, so the page opened just before
        /// receives the same organisation, store, culture and compare-with setting; it must be
        /// called after OpenComponent and before CloseComponent.
        /// </summary>
        private void AddViewPageAttributes(RenderTreeBuilder builder)
        {
            builder.AddAttribute(1, "OrganisationId", OrganisationId);
            builder.AddAttribute(2, "StoreId", StoreId);
            builder.AddAttribute(3, "StoreCultureInfo", StoreCultureInfo);
            builder.AddAttribute(4, "SelectedKPIManagementCompareDataWithType", SelectedKPIManagementCompareDataWithType);
        }
    }
}
