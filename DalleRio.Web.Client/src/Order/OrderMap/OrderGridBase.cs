/*
 * Code-behind for an order grid on the order map. It turns each row into a remaining amount, a
 * product-line logo file name, a row style and a tooltip. Rows are shaded and get a tooltip only
 * when the parent sets IsCourierSet and the order already has a courier. Row clicks are passed
 * straight to the parent through RowClick. StoreId is read from the current store provider after
 * rendering.
 */
using DalleRio.Application.Common;
using DalleRio.Web.Client.Pages.Order.CommonService;
using DalleRio.Web.Client.Pages.Order.Model;
using DalleRio.Web.Components;
using DalleRio.Web.Components.Store.Setting.Model;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Settings;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DalleRio.Web.Client.Application.Services;

namespace DalleRio.Web.Client.Pages.Order.OrderMap;

public class OrderGridBase : WebPageComponentBase
{
    [Inject]
    protected IOrderCommonService OrderCommonService { get; set; }

    [Inject]
    protected IStoreOrderSettings StoreOrderSettings { get; set; }

    [Inject]
    protected ICurrentStoreProvider CurrentStoreProvider { get; set; }

    [Parameter]
    public bool IsLoading { get; set; }

    [Parameter]
    public bool IsCourierSet { get; set; }

    [Parameter]
    public Dictionary<Guid, StoreProductLineSettingsModel> ProductLineSettings { get; set; } = new();

    [Parameter]
    public IEnumerable<ExternalOrderListViewModel> Orders { get; set; }

    [Parameter]
    public EventCallback<ExternalOrderListViewModel> RowClick { get; set; }

    protected Guid? StoreId { get; set; }

    /// <summary>
    /// Runs after every render, not only the first, so the store id is fetched each time; nothing
    /// here asks for a re-render once it arrives.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        this.StoreId = await this.CurrentStoreProvider.GetStoreIdAsync();
    }

    /// <summary>
    /// Asks the common order service for the remaining amount from the payments and the total, and
    /// uses 0 when that amount is null. If the calculation throws, the error is handed to the error
    /// handler and the full order amount is shown instead.
    /// </summary>
    protected decimal GetRemainingAmount(List<OrderPayment> payments, decimal orderAmount)
    {
        try
        {
            return this.OrderCommonService.CalculateOrderAmount(
                new CalculateOrderAmountRequestModel
                {
                    Payments = payments,
                    OrderAmount = orderAmount
                }).RemainingAmount.GetValueOrDefault();
        }
        catch (Exception x)
        {
            this.ErrorHandler.ProcessError(x);
            return orderAmount;
        }
    }

    /// <summary>
    /// Falls back to "&lt;LogoTypes.Product&gt;_&lt;productLineId&gt;". A configured icon URL
    /// replaces it with the tail of the URL that starts at the name of LogoTypes.Product, found
    /// with the store culture's comparer. For example, with a URL of "logos/&lt;name&gt;_7.png" the
    /// index is 6 and the result is "&lt;name&gt;_7.png". When the match is at index 0 or absent,
    /// the default is kept.
    /// </summary>
    public string GetProviderIconLogoFileName(Guid productLineId)
    {
        var logoFileName = $"{LogoTypes.Product}_{productLineId}";

        if (this.ProductLineSettings.TryGetValue(productLineId, out var settings) && settings is not null
         && settings.ProviderIconLogoUrl.IsNotNullOrEmpty())
        {
            var index =
                this.StoreSettings.CurrentCultureInfo.CompareInfo.IndexOf(
                    settings.ProviderIconLogoUrl,
                    LogoTypes.Product.ToString());
            if (index > 0)
            {
                logoFileName = settings.ProviderIconLogoUrl[index..];
            }
        }

        return logoFileName;
    }

    protected async Task OnRowClick(ExternalOrderListViewModel e)
    {
        await this.RowClick.InvokeAsync(e);
    }

    /// <summary>
    /// The grey shade marks rows already assigned to a courier, but only while a courier is being
    /// set.
    /// </summary>
    protected string RowStyleFunc(ExternalOrderListViewModel element)
    {
        if (!this.IsCourierSet || !element.CourierId.HasValue)
        {
            return string.Empty;
        }

        return "background:" + Colors.Gray.Lighten1;
    }

    protected string Tooltip(ExternalOrderListViewModel element)
    {
        if (!this.IsCourierSet || !element.CourierId.HasValue)
        {
            return string.Empty;
        }

        // The localized format receives the order's courier name as its {0} argument.
        return string.Format(this.L["DalleRio.Web.Client.Pages.Order.OrderMap.OrderAlreadyAssigned"], element.CourierName);
    }
}
