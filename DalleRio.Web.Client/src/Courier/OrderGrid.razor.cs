using DalleRio.Web.Client.Pages.Order.Model;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Settings;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using DalleRio.Web.Domain.Settings.Store;
using DalleRio.Web.Client.Pages.Order.CommonService;

namespace DalleRio.Web.Client.Pages.Courier;

/// <summary>
///     Таблица с заказами.
/// </summary>
public class OrderGridBase : WebPageComponentBase
{
    /// <summary>
    ///     Сервис для работы с заказами.
    /// </summary>
    [Inject]
    protected IOrderCommonService OrderCommonService { get; set; }
    
    /// <summary>
    ///     Настройки заказа для магазина.
    /// </summary>
    [Inject]
    protected IStoreOrderSettings StoreOrderSettings { get; set; }

    /// <summary>
    ///     Коллекция настроек для магазина.
    /// </summary>
    [Inject]
    private IStoreSettingsCollection StoreSettingsCollection { get; set; }

    /// <summary>
    ///     Флаг, указывающий на то, загружаются или нет данные.
    /// </summary>
    [Parameter]
    public bool IsLoading { get; set; }

    /// <summary>
    ///     Флаг, указывающий на то, прозрачная ли таблица или нет.
    /// </summary>
    [Parameter]
    public bool IsTransparent { get; set; }

    /// <summary>
    ///     Отображать только заказы с назначенными курьерами.
    /// </summary>
    [Parameter]
    public bool IsCourierSet { get; set; }
    
    /// <summary>
    ///     Заказы.
    /// </summary>
    [Parameter]
    public IEnumerable<ExternalOrderListViewModel> Orders { get; set; }

    [Parameter]
    public EventCallback<ExternalOrderListViewModel> RowClick { get; set; }
    
    /// <summary>
    ///     Сумма к оплате.
    /// </summary>
    protected decimal GetRemainingAmount(List<OrderPayment> payments, decimal orderAmount)
    {
        try
        {
            var result = OrderCommonService.CalculateOrderAmount(new CalculateOrderAmountRequestModel
            {
                Payments = payments,
                OrderAmount = orderAmount
            });

            // A null remaining amount is shown as 0.
            return result.RemainingAmount.GetValueOrDefault();
        }
        catch (Exception exception)
        {
            ErrorHandler.ProcessError(exception);
            // On a calculation error the full order amount is shown as owed rather than dropping
            // the row's value.
            return orderAmount;
        }
    }

    protected async Task OnRowClick(ExternalOrderListViewModel e)
    {
        // When IsCourierSet is on, rows that already have a courier ignore clicks; the same test
        // drives the grey row style and tooltip below, so the three must stay in step.
        if (!IsCourierSet || e.CourierId.IsNull())
        {
            await RowClick.InvokeAsync(e);
        }
    }

    protected string RowStyleFunc(ExternalOrderListViewModel element)
    {
        if (!IsCourierSet || element.CourierId.IsNull())
        {
            return string.Empty;
        }
        else
        {
            // Grey marks an order already assigned to a courier.
            return $"background:{Colors.Gray.Lighten1}";
        }
    }

    protected string Tooltip(ExternalOrderListViewModel element)
    {
        if (!IsCourierSet || element.CourierId.IsNull())
        {
            return string.Empty;
        }
        else
        {
            // The localized format string receives the courier's name as its single argument.
            return string.Format(L["DalleRio.Web.Client.Pages.Courier.OrderAlreadyAssignTo"], element.CourierName!);
        }
    }
}
