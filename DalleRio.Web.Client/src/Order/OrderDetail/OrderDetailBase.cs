/*
 * Shows one external order in a dialog, loads everything that view needs and runs the actions
 * started from it. OnInitializedAsync resolves the current store, then LoadData fetches the order,
 * sales channel, store, route, progress bar and sales area name, and recomputes the payment
 * totals. SendStatus, ShowOrderCancelDialogAsync, ShowAssignedCourier, ShowPaymentModal and
 * ShowReChargeDialog call the web API, show MudBlazor dialogs and usually finish by calling
 * LoadData again. ProcessType, IsPaymentStatusChanged and the cached store, logs and courier lists
 * are shared state between these handlers. A successful status change or Close ends the hosting
 * MudDialog and passes a result back to the code that opened it.
 */
using DalleRio.Application.Client.Components.Modals;
using DalleRio.Application.Clients;
using DalleRio.Application.Common;
using DalleRio.Application.Menu.Composition;
using DalleRio.Application.Menu.Engine;
using DalleRio.Identity.Domain.Models.Users;
using DalleRio.Web.Client.Application.Services;
using DalleRio.Application.Localization;
using DalleRio.Application.Client.Components.Mud.Errors;
using DalleRio.Web.Client.Pages.Order.CommonService;
using DalleRio.Web.Client.Pages.Order.Model;
using DalleRio.Web.Client.Pages.Order.NewOrder;
using DalleRio.Web.Client.Pages.Order.Payment;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Resources.GiftCards;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Models.Views.GiftCards;
using DalleRio.Web.Domain.Models.Views.OrderLogs;
using DalleRio.Web.Domain.Models.Views.Orders;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Enums.GiftCards;
using DalleRio.Web.Domain.Settings;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Net.Http;
using DalleRio.Application.Authorization.Claims;
using DalleRio.Web.Clients.Stores.Orders;
using DalleRio.Web.Domain.Models;
using DalleRio.Web.Components.Store.Setting.Model;

namespace DalleRio.Web.Client.Pages.Order.OrderDetail
{
    /// <summary>
    /// Base class for the order detail dialog. It holds the loaded ExternalOrder and derived values
    /// such as OrderAmount and Progressbar, plus the state of each action.
    /// </summary>
    public class OrderDetailBase : WebPageComponentBase
    {
        [Inject] protected IMenuService MenuService { get; set; }
        [Inject] protected IOrderCommonService OrderCommonService { get; set; }
        [Inject] protected IStoreOrderSettings StoreOrderSettings { get; set; }
        [Inject] protected ISalesChannelProvider SalesChannelProvider { get; set; }
        [Inject] protected IStoreProvider StoreProvider { get; set; }

        [Parameter]
        public IErrorHandler ErrHandler { get; set; }

        /// <summary>
        /// The dialog instance that hosts this component. SetStatusAsync and Close end it through
        /// this reference, so the component only works when it is shown inside a MudDialog.
        /// </summary>
        [CascadingParameter] private MudDialogInstance MudDialog { get; set; }
        /// <summary>
        /// Product line settings keyed by product line id. GetProviderIconLogoFileName reads the
        /// provider logo URL from here, and it defaults to an empty dictionary, so lookups fail
        /// instead of throwing when the parent passes nothing.
        /// </summary>
        [Parameter] public Dictionary<Guid, StoreProductLineSettingsModel> ProductLineSettings { get; set; } = new Dictionary<Guid, StoreProductLineSettingsModel>();

        [Parameter] public Guid OrderId { get; set; }

        [Parameter] public Guid ExternalOrderId { get; set; }

        /// <summary>
        /// When true, SendStatus and ShowOrderCancelDialogAsync return at once, so the dialog can
        /// show the order without changing it.
        /// </summary>
        [Parameter] public bool IsDisplayModeActive { get; set; } = false;
        /// <summary>
        /// Store cached by OnReloadOrders. It is fetched only while null, so each instance asks the
        /// API for it at most once after a successful call.
        /// </summary>
        private Store _store{ get; set; }
        /// <summary>
        /// Set after the first OpenOrderLogs call, whether or not that fetch succeeded. Later calls
        /// only reopen the logs and do not request them again.
        /// </summary>
        private bool isOrderLogsFetched;
        /// <summary>
        /// Reset by SendStatus before each status call and set by SetStatusAsync only on a
        /// successful response. The cancel clean-up depends on it.
        /// </summary>
        private bool isStatusSetSucceeded;

        /// <summary>
        /// Adds the order-level discounts to every line's discounts, and treats a null list as
        /// empty. Example: an order discount of 2 with line discounts of 1 and 0.5 gives 3.5.
        /// </summary>
        protected decimal TotalDiscount => (ExternalOrder.Order.Discounts?.Sum(x => x.Discount) ?? 0) +
                                              ExternalOrder.Order.OrderLines.SelectMany(x => x.Discounts ?? new List<OrderDiscountViewModel>()).Sum(x => x.Discount);

        protected ExternalOrderViewModel ExternalOrder { get; set; } = new ExternalOrderViewModel();
        protected CalculateOrderAmountModel OrderAmount { get; set; } = new CalculateOrderAmountModel();

        /// <summary>
        /// Route data for the map. It is set only when the route request succeeds with content,
        /// otherwise it keeps its previous value.
        /// </summary>
        protected string ExternalOrderRouteData { get; set; }
        public SalesChannel SalesChannel { get; private set; }
        public Store Store { get; private set; }
        public OrderProgressbarViewModel Progressbar { get; set; }

        /// <summary>
        /// True when the customer had no street, zip code or city and those fields were filled from
        /// the store's location by CustomerAddressControlAsync.
        /// </summary>
        protected bool CustomerAddressIsNull { get; set; }
        /// <summary>
        /// Filter text for OrderLogsFiltered. It starts empty, and an empty string is contained in
        /// every string, so at first all logs match.
        /// </summary>
        protected string SearchTermForOrderLogs { get; set; } = "";
        protected MudBlazor.Color PrinterButtonColor { get; set; }

        /// <summary>
        /// Localized tooltip chosen by the order's sales area type. It returns an empty string for
        /// any type other than Takeaway and EatIn.
        /// </summary>
        protected string UnderwayTooltip => 
            ExternalOrder.Order.SalesAreaType switch
            {
                SalesAreaTypes.Takeaway => L["DalleRio.Web.Client.Pages.Order.OrderDetail.UnderwayTooltip.Takeaway"],
                SalesAreaTypes.EatIn => L["DalleRio.Web.Client.Pages.Order.OrderDetail.UnderwayTooltip.EatIn"],
                _ => string.Empty
            };

        protected string AssignTooltip =>
            ExternalOrder.Order.SalesAreaType switch
            {
                SalesAreaTypes.Takeaway => L["DalleRio.Web.Client.Pages.Order.OrderDetail.AssignTooltip.Takeaway"],
                SalesAreaTypes.EatIn => L["DalleRio.Web.Client.Pages.Order.OrderDetail.AssignTooltip.EatIn"],
                _ => string.Empty
            };
        /// <summary>
        /// Couriers is rebuilt from Employees and Orders in GetAvailableCouriersAsync, so Orders
        /// must be refreshed first for the counts to be current.
        /// </summary>
        private List<CourierViewModel> Couriers { get; set; } = new();
        private List<ExternalOrderListViewModel> Orders { get; set; } = new();
        private List<StoreEmployeeListViewModel> Employees { get; set; } = new();
        protected Guid? StoreId { get; set; }
        /// <summary>
        /// Set once a payment dialog is confirmed. It makes Close and a successful SetStatusAsync
        /// return Ok(true) instead of a plain cancel or the new status.
        /// </summary>
        private bool IsPaymentStatusChanged { get; set; }
        protected bool IsOrderLogsOpened { get; set; }
        /// <summary>
        /// Matches the search term case-insensitively against the log title or content, and treats
        /// null content as empty. It is recomputed on every read.
        /// </summary>
        protected List<OrderLogViewModel> OrderLogsFiltered {
            get {
               return  OrderLogs
                    .Where(l => l.LogTitle.Contains(SearchTermForOrderLogs, StringComparison.OrdinalIgnoreCase)
                             || l.LogContent.NullAs(string.Empty).Contains(SearchTermForOrderLogs, StringComparison.OrdinalIgnoreCase)
                    ).ToList();
            }
        }
        protected Guid SelectedOrderLogId { get; set; }
        private List<OrderLogViewModel> OrderLogs { get; set; } = new();
        public IEnumerable<CustomerInternalRemarkListViewModel> CustomerInternalRemarks = new List<Domain.Models.Views.CustomerInternalRemarkListViewModel>();

        public string SalesAreaName { get; private set; }
        /// <summary>
        /// Marks which action button is currently working. SetButtonProcessType changes it and
        /// rerenders, and every action sets it back to NotProcess when it ends.
        /// </summary>
        public OrderDetailBase.ButtonProcessType ProcessType = OrderDetailBase.ButtonProcessType.NotProcess;
        /// <summary>
        /// Open or closed state of the detail panels, set in OnInitializedAsync.
        /// </summary>
        protected OrderDetailExpansionPanelExpandedValues ExpansionPanelExpandedValues { get; set; } = new OrderDetailExpansionPanelExpandedValues();

        protected class OrderDetailExpansionPanelExpandedValues
        {
            public bool CustomerDetailsIsExpanded { get; set; }
            public bool LocationDetailsIsExpanded { get; set; }
            public bool CustomerRemarkIsExpanded { get; set; }
            public bool CustomerHistoryIsExpanded { get; set; }
        }

        /// <summary>
        /// Identifies the action button whose request is running. NotProcess means none is running.
        /// </summary>
        public enum ButtonProcessType
        {
            Assign,
            Counter,
            Kitchen,
            Ready,
            Underway,
            Completed,
            Cancelled,
            NotProcess
        }


        /// <summary>
        /// Reads the store id first, because LoadData returns without loading when it is null.
        /// GetCustomerInternalRemarks needs both the store id and the loaded order's customer id.
        /// Any exception goes to ErrHandler.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            try
            {
                IsLoading = true;
                // Every later API call in this class takes StoreId as its store argument.
                StoreId = await CurrentStoreProvider.GetStoreIdAsync();
                await LoadData();
                await GetCustomerInternalRemarks();
                IsLoading = false;

                ExpansionPanelExpandedValues.CustomerDetailsIsExpanded = true;
                ExpansionPanelExpandedValues.LocationDetailsIsExpanded = true;
                // The remark panel opens only when the order has a comment that is not blank.
                ExpansionPanelExpandedValues.CustomerRemarkIsExpanded = !ExternalOrder.Order.Comment.IsNullOrWhiteSpace();
                ExpansionPanelExpandedValues.CustomerHistoryIsExpanded = false;

                PrinterButtonColor = await OrderCommonService.GetPrinterButtonColorAsync();


            }
            catch (Exception ex)
            {
                ErrHandler.ProcessError(ex);
            }
        }

        /// <summary>
        /// Loads the order and everything derived from it, and is called again after most actions
        /// to refresh the view. If StoreId is null or the order request fails, the current state is
        /// left unchanged.
        /// </summary>
        private async Task LoadData()
        {
            if (StoreId == null)
            {
                return;
            }

            var response = await WebApiClient.Stores.Orders.External.GetAsync(StoreId.Value, ExternalOrderId);
            if (response.Success)
            {
                ExternalOrder = response.Content;
                var salesChannelResponse = await SalesChannelProvider.GetAsync(ExternalOrder.SalesChannelId);
                SalesChannel = salesChannelResponse;

                var storeResponse = await StoreProvider.GetAsync(ExternalOrder.StoreId);
                Store = storeResponse;

                // The route is requested for the store's default vehicle type, which is converted
                // from the settings value to VehicleTypes.
                var routeResponse = await WebApiClient.Stores.Orders.External.Route.GetAsync(StoreId.Value,
                    ExternalOrderId, StoreSettings.DefaultVehicle.ToEnum<VehicleTypes>());
                if (routeResponse.Success && routeResponse.Content.IsNotNull())
                {
                    ExternalOrderRouteData = routeResponse.Content.RouteData;
                }

                // swimlane state bilgisini üretiyoruz.
                Progressbar = OrderCommonService.GetProgressbarInfo(StoreOrderSettings,
                    ExternalOrder.Order.SalesAreaType,
                    ExternalOrder.PromisedAt,
                    ExternalOrder.CompletedAt);

                // Takes the first menu whose product line matches the order, finds the order's
                // sales area in it by id, and translates the name using the menu's default
                // language. If any step finds nothing, the name falls back to the SalesAreaType
                // enum name.
                var menus = await MenuService.GetMenusAsync(StoreId.Value);
                var menu = menus.FirstOrDefault(i => i.ProductLineId == ExternalOrder.Order.ProductLineId);
                SalesAreaName = menu?.MasterData.SalesArea?.SalesAreas.NullAsEnumerable().FirstOrDefault(i => i.Id == ExternalOrder.Order.SalesAreaId)?.Name.GetTranslation(menu.MasterData.DefaultLanguage!.Value, menu.MasterData.DefaultLanguage!.Value) ?? ExternalOrder.Order.SalesAreaType.ToString();


                // OrderAmount has to be recomputed after each reload, because SendStatus checks
                // IsPaid right after ShowPaymentModal reloads the order.
                CalculateOrderAmount();
                await this.CustomerAddressControlAsync();
                await InvokeAsync(this.StateHasChanged);
            }

        }

        /// <summary>
        /// Builds the payment summary from the order's payments and amount through
        /// OrderCommonService. SendStatus reads IsPaid from the result.
        /// </summary>
        protected void CalculateOrderAmount()
        {
            OrderAmount = OrderCommonService.CalculateOrderAmount(new CalculateOrderAmountRequestModel
            {
                Payments = ExternalOrder.Order.Payments.ToList(),
                OrderAmount = ExternalOrder.Order.Amount,
            });
        }

        /// <summary>
        /// If any of street, zip code or city is blank, it copies all three from the store's
        /// location into the loaded order's customer. The flag records that this happened.
        /// </summary>
        private async Task CustomerAddressControlAsync()
        {
            if (ExternalOrder.Customer.Street.IsNullOrWhiteSpace() ||
                ExternalOrder.Customer.ZipCode.IsNullOrWhiteSpace() ||
                ExternalOrder.Customer.City.IsNullOrWhiteSpace())
            {
                CustomerAddressIsNull = true;
                var storeAddress = new Store();
                // Runs only after LoadData has checked that StoreId is not null, so StoreId.Value
                // is available here.
                var storeResponse = await WebApiClient.Stores.GetAsync(StoreId.Value);
                if (storeResponse.Success)
                {
                    storeAddress = storeResponse.Content;
                }

                ExternalOrder.Customer.Street = storeAddress.Location.Street;
                ExternalOrder.Customer.ZipCode = storeAddress.Location.ZipCode;
                ExternalOrder.Customer.City = storeAddress.Location.City;
                storeAddress = null;
            }
            else
            {
                CustomerAddressIsNull = false;
            }

            await InvokeAsync(this.StateHasChanged);
        }

        /// <summary>
        /// Opens the payment dialog for this order. On confirmation it reloads the order, which
        /// recomputes OrderAmount, and records that a payment changed so the dialog result reflects
        /// it.
        /// </summary>
        protected async Task ShowPaymentModal(decimal paymentTotal, string orderName, SalesAreaTypes salesAreaType)
        {
            try
            {
                var result = await PaymentBase.ShowDialogAsync(DialogService, OrderId, orderName, salesAreaType, paymentTotal, ErrHandler);

                if (!result.Canceled)
                {
                    await LoadData();
                    IsPaymentStatusChanged = true;
                }
            }
            catch (Exception e)
            {
                ErrHandler.ProcessError(e);
            }
        }

        /// <summary>
        /// Passes the external order id through the static OrdersBase.EditOrderId, then navigates
        /// to the orders page, which can read that id there.
        /// </summary>
        protected void EditOrder(Guid orderId, Guid externalOrderId)
        {
            try
            {
                OrdersBase.EditOrderId = externalOrderId;
                var uri = NavigationManager.ToAbsoluteUri("orders").ToString();
                NavigationManager.NavigateTo(uri, false, false);
            }
            catch (Exception e)
            {
                ErrorHandler.ProcessError(e);
            }
        }

        /// <summary>
        /// Non-completed orders are shown at 70% opacity and completed ones at 100%.
        /// </summary>
        protected static string ChangeOpacity(ExternalOrderStatusTypes status)
        {
            return status != ExternalOrderStatusTypes.Completed ? "70%" : "100%";
        }

        /// <summary>
        /// For orders that are not EatIn, it returns " Time: " plus the promised time formatted
        /// with the store's culture and time zone, with a leading space. For EatIn it returns an
        /// empty string.
        /// </summary>
        protected string GetOrderTimeInfo()
        {
            return ExternalOrder.Order.SalesAreaType != SalesAreaTypes.EatIn
                ? $" {L["Time"]}: {ExternalOrder.PromisedAt.GetTimeOrDateTimeString(StoreCultureInfo, StoreTimeZone)}"
                : "";
        }

        /// <summary>
        /// Cancels the order after the cancel dialog. The edited comment is saved first, and the
        /// status change runs only if that save succeeds. Orders that are already cancelled, or
        /// opened in display mode, are ignored.
        /// </summary>
        protected async Task ShowOrderCancelDialogAsync()
        {
            if (IsDisplayModeActive)
            {
                return;
            }

            if (ExternalOrderStatusTypes.Cancelled != ExternalOrder.Status)
            {
                var dialogOptions = new DialogOptions { CloseButton = true, CloseOnEscapeKey = true, DisableBackdropClick = false };
                // Keeps the current comment so it can be put back on the order if the comment save
                // fails.
                var orderComment = ExternalOrder.Order.Comment;

                // The dialog receives the loaded ExternalOrder object itself, and its result is
                // read back as an ExternalOrderViewModel with the new comment.
                var dialogParameters = new DialogParameters
                {
                    {"ExternalOrder", ExternalOrder},
                };

                var dialog = await DialogService.Show<OrderCancelDialog>(string.Empty, dialogParameters, dialogOptions).Result;

                if (!dialog.Canceled)
                {
                    var result = (ExternalOrderViewModel)dialog.Data;
                    var response = await WebApiClient.Stores.Orders.External.Actions.SetCommentAsync(StoreId.Value, ExternalOrderId, OrderId, result.Order.Comment);

                    if (response.Success)
                    {
                        await SendStatus(ExternalOrderStatusTypes.Cancelled, ButtonProcessType.Cancelled);
                    }
                    else
                    {
                        ExternalOrder.Order.Comment = orderComment;
                    }
                }
            }
        }

        /// <summary>
        /// Changes the order status after the needed checks. Moving to a lower enum value needs
        /// confirmation. Completing an overpaid order is stopped with a notice. Completing an
        /// unpaid takeaway or eat-in order first requires a payment. A successful cancel also
        /// removes payments and reverses gift card charges.
        /// </summary>
        protected async Task SendStatus(ExternalOrderStatusTypes externalOrderStatusType, ButtonProcessType processType)
        {
            try
            {
                if (IsDisplayModeActive)
                {
                    return;
                }

                // This relies on the order of ExternalOrderStatusTypes values. A target below the
                // current status counts as going back and must be confirmed.
                if (ExternalOrder.Status > externalOrderStatusType)
                {
                    var dialogOptions = new DialogOptions
                    {
                        NoHeader = true,
                        CloseButton = false,
                        CloseOnEscapeKey = true,
                        DisableBackdropClick = true
                    };

                    var dialogParameters = new DialogParameters
                    {
                        {"Message", L["DalleRio.Web.Client.Pages.Order.OrderDetail.AreYouSureChangeThisOrder"].Value}
                    };

                    var dialog = await DialogService.Show<YesNoPrompt>(L["DalleRio.Web.Client.Pages.Order.OrderDetail.ChangingAnOrder"].Value, dialogParameters, dialogOptions).Result;

                    if (dialog.Canceled)
                    {
                        return;
                    }
                }

                // Example: amount 20 with payments 15 and 10 gives a sum of 25, which is above 0
                // and above 20. The notice is shown and the status stays unchanged, whatever the
                // user picks.
                if (externalOrderStatusType == ExternalOrderStatusTypes.Completed &&
                    ExternalOrder.Order.Payments.Sum(x => x.Value) > 0 && ExternalOrder.Order.Payments.Sum(x => x.Value) > ExternalOrder.Order.Amount)
                {
                    var negativePaymentModalOptions = new DialogOptions
                    {
                        MaxWidth = MaxWidth.ExtraLarge,
                        NoHeader = false,
                        FullWidth = false,
                        CloseButton = false,
                        CloseOnEscapeKey = false,
                        DisableBackdropClick = true,
                    };

                    var negativePaymentModalDialogParameters = new DialogParameters
                    {
                        {"Title", L["DalleRio.Web.Client.Pages.Order.ConfirmDialog.NegativePayment.Header"].Value},
                        {"Message", L["DalleRio.Web.Client.Pages.Order.ConfirmDialog.NegativePayment.Message"].Value}
                    };
                    var negativePaymentModal = DialogService
                        .Show<NegativePaymentConfirmDialog>(
                            string.Empty, negativePaymentModalDialogParameters,
                            negativePaymentModalOptions).Result;
                    await negativePaymentModal;
                    return;
                }
                else if (externalOrderStatusType == ExternalOrderStatusTypes.Completed &&
                         ExternalOrder.Order.SalesAreaType is SalesAreaTypes.Takeaway or SalesAreaTypes.EatIn &&
                         !this.OrderAmount.IsPaid)
                {
                    await this.ShowPaymentModal(ExternalOrder.Order.Amount,
                        ExternalOrder.Order.DisplayTicketNumber.ToString(), ExternalOrder.Order.SalesAreaType);
                    if (!this.OrderAmount.IsPaid)
                    {
                        return;
                    }
                }

                // On success SetStatusAsync closes this dialog, yet the cancel clean-up below
                // still runs when the server accepted the status change.
                isStatusSetSucceeded = false;
                await SetStatusAsync(externalOrderStatusType, processType);
                if (externalOrderStatusType == ExternalOrderStatusTypes.Cancelled && isStatusSetSucceeded)
                {
                    // Payments marked Immutable are kept. Each other payment is deleted one by
                    // one, and the responses are not checked.
                    foreach (var orderPayment in ExternalOrder.Order.Payments
                                 .Where(x => x.Immutable == false))
                    {
                        await WebApiClient.Stores.Orders.Payments.DeleteAsync(orderPayment.StoreId,
                            orderPayment.OrderId, orderPayment.Id);
                    }

                    // Each gift card line with a card id is charged back by its negative price.
                    // For example, a line priced 25 adds an adjustment of -25 with POS as the
                    // source.
                    foreach (var storeTransactionGiftCard in ExternalOrder.Order.OrderLines.Where(x => x.IsGiftCard && x.GiftCardId.HasValue))
                    {
                        await WebApiClient.GiftCards.AdjustAsync(storeTransactionGiftCard.GiftCardId!.Value, new AdjustGiftCardRequest()
                        {
                            Amount = storeTransactionGiftCard.Price * -1,
                            OrderId = ExternalOrder.OrderId,
                            StoreId = StoreId.Value,
                            TransactionSource = GiftCardTransactionSourceTypes.POS
                        });
                    }
                }
            }
            catch (Exception ex)
            {
                ErrHandler.ProcessError(ex);
            }
        }

        /// <summary>
        /// Sends the new status to the API while the matching button shows progress. On success it
        /// sets isStatusSetSucceeded, shows a success message and closes the dialog. On failure it
        /// shows the Message field from the JSON error body. When StoreId is null, nothing is sent.
        /// </summary>
        private async Task SetStatusAsync(ExternalOrderStatusTypes externalOrderStatusType, ButtonProcessType processType)
        {
            if (StoreId != null)
            {
                await SetButtonProcessType(processType);
                var response = await WebApiClient.Stores.Orders.External.Actions.SetStatusAsync(StoreId.Value, ExternalOrderId, externalOrderStatusType);

                if (response.Success)
                {
                    isStatusSetSucceeded = true;
                    Snackbar.Add(L["DalleRio.Web.Client.Pages.Order.OrderDetail.IsSuccessful"], Severity.Success);
                    // Returns Ok(true) when a payment changed during this dialog, otherwise Ok
                    // with the new status value.
                    var res = IsPaymentStatusChanged ? DialogResult.Ok(true) : DialogResult.Ok(externalOrderStatusType);
                    MudDialog.Close(res);
                }
                else
                {
                    var message = await response.HttpResponseMessage.Content.ReadAsStringAsync();
                    var eventArg = message.FromJson<dynamic>();
                    Snackbar.Add($"{L["DalleRio.Web.Client.Pages.Order.OrderDetail.CouldntUpdateStatusOrder"]} : {eventArg.Message}", Severity.Error);
                }

                // Runs after both outcomes, so the button stops showing progress.
                await SetButtonProcessType(OrderDetailBase.ButtonProcessType.NotProcess);
            }
        }

        /// <summary>
        /// Reloads the order and, if it already has a courier, asks for confirmation and unassigns
        /// that courier. It then refreshes open orders and couriers and opens the courier dialog
        /// for this order. The order is reloaded once more at the end.
        /// </summary>
        protected async Task ShowAssignedCourier(OrderDetailBase.ButtonProcessType processType)
        {
            try
            {
                await this.SetButtonProcessType(processType);
                await this.LoadData();

                var courierName = string.Empty;

                var dialogOptions = new DialogOptions { CloseButton = true, CloseOnEscapeKey = true, DisableBackdropClick = true, MaxWidth = MaxWidth.Small };

                // Siparişin kuryeye atanmış olduğu durum için reset kodu
                if (ExternalOrder.CourierId.HasValue)
                {
                    // The courier list is loaded here so the current courier's name can be shown
                    // in the question.
                    await GetAvailableCouriersAsync();

                    courierName = Couriers.FirstOrDefault(i => i.Id == ExternalOrder.CourierId.Value).CourierName;

                    // sipariş ataması silinecekse uyarı ver!
                    var dialogParameters = new DialogParameters
                    {
                        { "Message", string.Format(L["DalleRio.Web.Client.Pages.Order.OrderDetail.ReassignOrder.Question"],ExternalOrder.Order.TicketNumber,courierName) }
                    };


                    var dialog = await DialogService.Show<YesNoPrompt>(L["DalleRio.Web.Client.Pages.Order.OrderDetail.ReassignOrder.Title"].Value, dialogParameters, dialogOptions).Result;

                    if (dialog.Canceled)
                    {
                        await this.SetButtonProcessType(OrderDetailBase.ButtonProcessType.NotProcess);
                        return;
                    }

                    var deassignResponse = await WebApiClient.Employees.Actions.DeassignOrder(ExternalOrder.CourierId.Value, new AssignOrderModel
                    {
                        ExternalOrderIds = new List<Guid> { this.ExternalOrderId }

                    });

                    if (deassignResponse.Success)
                    {
                        Snackbar.Add(string.Format(L["DalleRio.Web.Client.Pages.Order.OrderDetail.ReassignOrder.Unassign.Success"], courierName), Severity.Success);
                    }
                    else
                    {
                        Snackbar.Add(string.Format(L["DalleRio.Web.Client.Pages.Order.OrderDetail.ReassignOrder.Unassign.Failed"], courierName), Severity.Error);
                        return;
                    }
                }

                // Refreshes Orders before the couriers, because each courier's order counts and
                // availability are built from Orders.
                await OnReloadOrders();


                // Amount still to be collected. Example: an amount of 30 with 10 already paid
                // passes 20 to the dialog.
                var selectedOrdersTotalAmount = ExternalOrder.Order.Amount - ExternalOrder.Order.Payments.Sum(p => p.Value);

                var couriersDialogParameters = new DialogParameters
                {
                    { "Couriers", Couriers },
                    { "Employees", Employees },
                    { "OrderNumber", this.ExternalOrder.Order.DisplayTicketNumber  },
                    { "SelectedExternalOrderIds", new List<Guid>{this.ExternalOrder.Id}},
                    { "SelectedOrdersTotalAmount",selectedOrdersTotalAmount}
                };


                await SetButtonProcessType(OrderDetailBase.ButtonProcessType.NotProcess);
                var result = await DialogService.Show<CourierDialog>($"{L["DalleRio.Web.Client.Pages.Order.OrderDetail.AssignOrderNumber"]} #{this.ExternalOrder.Order.DisplayTicketNumber}", couriersDialogParameters, dialogOptions).Result;


                if (result.Canceled)
                {
                    // CourierId still holds the value read before any unassign, so cancelling
                    // after an unassign warns that the order is left without a courier.
                    if (ExternalOrder.CourierId.HasValue)
                    {
                        Snackbar.Add(string.Format(L["DalleRio.Web.Client.Pages.Order.OrderDetail.UnassignedOrder"], ExternalOrder.Order.TicketNumber), Severity.Warning);
                    }
                }

                await this.LoadData();
            }
            catch (Exception ex)
            {
                await SetButtonProcessType(OrderDetailBase.ButtonProcessType.NotProcess);
                ErrHandler.ProcessError(ex);
            }
        }

        /// <summary>
        /// Refreshes StoreId, caches the store on first use, loads the open orders of courier
        /// owners into Orders, and then rebuilds the courier list. Errors go to ErrHandler instead
        /// of reaching the caller.
        /// </summary>
        private async Task OnReloadOrders()
        {
            try
            {
                StoreId = await CurrentStoreProvider.GetStoreIdAsync();
                if (StoreId == null)
                {
                    return;
                }

                if (_store == null)
                {
                    var storeResponse = await WebApiClient.Stores.GetAsync(StoreId.Value);
                    if (storeResponse.Success)
                    {
                        _store = storeResponse.Content;
                    }
                }

                var response = await WebApiClient.Stores.Orders.External.GetCourierOwnerOpenOrdersAsync(StoreId.Value);
                if (response.Success)
                {
                    Orders = response.Content.ToList();
                }

                await GetAvailableCouriersAsync();
            }
            catch (Exception ex)
            {
                ErrHandler.ProcessError(ex);
            }
        }

        /// <summary>
        /// Turns available employees into courier rows. Each row's orders, order count and count of
        /// closed (cancelled or completed) orders come from Orders.
        /// </summary>
        private async Task GetAvailableCouriersAsync()
        {
            var response = await WebApiClient.Stores.StoreEmployees.GetAvailableCouriersAsync((Guid)StoreId);
            if (response.Success)
            {
                Employees = response.Content.ToList();
                Couriers = Employees.Select(x =>
                {
                    // The current trip is the first trip without a completion time. When there is
                    // none, LeftAt and EstimatedTimeBack are null.
                    var trip = x.Trips.FirstOrDefault(t => !t.IsCompletedAt.HasValue);
                    var closedOrderStatus = new ExternalOrderStatusTypes[] { ExternalOrderStatusTypes.Cancelled, ExternalOrderStatusTypes.Completed };

                    return new CourierViewModel
                    {
                        Id = x.Id,
                        CourierName = $"{x.FirstName} {x.SurName}",
                        Color = $"#{x.Color & 0xFFFFFF:X6}",
                        DriverLicence = x.DriverLicense,
                        Lat = x.Lat,
                        Long = x.Long,
                        Amount = x.GetOpenBalance(),
                        Orders = this.Orders.Where(p => p.CourierId == x.Id),
                        OrderCount = this.Orders.Count(p => p.CourierId == x.Id),
                        DeliveredOrdersCount = this.Orders.Count(p => p.CourierId == x.Id && closedOrderStatus.Contains(p.Status)),
                        LeftAt = trip?.TripLeaveTime.ToLocalTime().ToString("HH:mm"),
                        EstimatedTimeBack = trip?.CalculatedETA.ToLocalTime().ToString("HH:mm"),
                        IsAvailable = !Orders.Any(p => p.CourierId == x.Id && p.Status == ExternalOrderStatusTypes.OutForDelivery),
                        MapLabel = $"{x.FirstName} {x.SurName.Substring(0, 1)}.",
                        CurrentTrip = trip
                    };
                }).ToList();
            }
        }

        /// <summary>
        /// Reloads the customer's internal remarks, then shows only those not yet handled.
        /// </summary>
        protected async Task ShowInternalRemarkList()
        {
            try
            {
                await GetCustomerInternalRemarks();
                var dialogOptions = new DialogOptions { CloseButton = true, CloseOnEscapeKey = true, DisableBackdropClick = true, MaxWidth = MaxWidth.Small };
                var dialogParameters = new DialogParameters
                    {
                        { "CustomerInternalRemarks", this.CustomerInternalRemarks.Where(x => x.IsHandled == false)  }
                    };
                var dialog = await DialogService.Show<InternalRemarkListDialog>(string.Empty, dialogParameters, dialogOptions).Result;
            }
            catch (Exception ex)
            {
                await SetButtonProcessType(OrderDetailBase.ButtonProcessType.NotProcess);
                ErrHandler.ProcessError(ex);
            }
        }
        /// <summary>
        /// Loads the internal remarks for the order's customer. When the request fails, the
        /// previous list is kept.
        /// </summary>
        private async Task GetCustomerInternalRemarks()
        {
            var remarkResult = await WebApiClient.Stores.Customers.InternalRemark.GetAsync(StoreId.Value, ExternalOrder.CustomerId);
            if (remarkResult.Success)
            {
                this.CustomerInternalRemarks = remarkResult.Content;
            }

        }
        /// <summary>
        /// Stores the busy button and rerenders right away, so the progress state shows before the
        /// request that follows.
        /// </summary>
        private async Task SetButtonProcessType(OrderDetailBase.ButtonProcessType processType)
        {
            this.ProcessType = processType;
            await StateHasChangedAsync();

        }

        /// <summary>
        /// Closes with Ok(true) when a payment changed so the opener can tell, and cancels
        /// otherwise.
        /// </summary>
        protected void Close()
        {
            if (IsPaymentStatusChanged)
            {
                MudDialog.Close(DialogResult.Ok(true));
                return;
            }
            MudDialog.Cancel();
        }

        /// <summary>
        /// Loads the order logs on the first call, then fills in the user name on each log that has
        /// a user id. One identity request is made per distinct user id, and logs whose user lookup
        /// fails keep their name unchanged.
        /// </summary>
        protected async Task OpenOrderLogs()
        {
            if (isOrderLogsFetched)
            {
                IsOrderLogsOpened = true;
                return;
            }
            var response = await WebApiClient.Stores.Orders.Logs.GetAsync(StoreId.Value, OrderId);
            if (response.Success)
            {
                OrderLogs = response.Content.ToList();
                // The HashSet removes duplicates, so a user who wrote many logs is looked up only
                // once.
                var userIdList = OrderLogs.Where(l => l.UserId.IsNotNull()).Select(x => x.UserId.Value).ToHashSet();

                foreach (var userId in userIdList)
                {
                    var identityResponse = await IdentityApiClient.Users.GetAsync(userId);
                    if (identityResponse.Success)
                    {
                        OrderLogs.Where(l => l.UserId == userId).ForEach(x =>
                        {
                            x.UserName = identityResponse.Content.Name;
                        });
                    }
                }
            }

            isOrderLogsFetched = true;
            IsOrderLogsOpened = true;
        }
        /// <summary>
        /// Default file name is the provider logo type followed by the product line id. If the
        /// configured logo URL contains the provider type name after its first character, the text
        /// from that point on is used instead. Example: ".../logos/Provider_abc.png" gives
        /// "Provider_abc.png".
        /// </summary>
        public string GetProviderIconLogoFileName(Guid productLineId)
        {
            var fileName = $"{LogoTypes.Provider}_{productLineId}";

            if (ProductLineSettings.TryGetValue(productLineId, out var productLineSetting) && productLineSetting != null && productLineSetting.ProviderIconLogoUrl.IsNotNullOrEmpty())
            {
                // The match uses the comparison rules of the store's current culture. An index of
                // 0 or -1 keeps the default name.
                var index = StoreSettings.CurrentCultureInfo.CompareInfo.IndexOf(productLineSetting.ProviderIconLogoUrl, LogoTypes.Provider.ToString());
                if (index > 0)
                {
                    fileName = productLineSetting.ProviderIconLogoUrl[index..];
                }
            }

            return fileName;
        }

        protected bool IsEnableOrderComplete()
        {
            return this.AuthorizationControl(ApplicationClaims.Order.Complete);
        }
        protected bool IsEnableOrderCancel()
        {
            return this.AuthorizationControl(ApplicationClaims.Order.Cancel);
        }
        /// <summary>
        /// Moving to the same or a higher status is always allowed. Only a move to a lower status
        /// needs the downgrade claim.
        /// </summary>
        protected bool IsEnableOrderStatusDowngrade(ExternalOrderStatusTypes status)
        {
            if (ExternalOrder.Status <= status)
            {
                return true;
            }
            return this.AuthorizationControl(ApplicationClaims.Order.Status.Downgrade);
        }
        protected bool IsEnableDelivery()
        {
            return this.AuthorizationControl(ApplicationClaims.Modules.Delivery);
        }

        /// <summary>
        /// Gift card lines take one more column, so the product list span is 3 instead of 2 when
        /// any line is a gift card.
        /// </summary>
        protected int GetProductListColspan()
        {
            return this.ExternalOrder.Order.OrderLines.Any(x => x.IsGiftCard) ? 3 : 2;
        }

        /// <summary>
        /// Same rule for the paid row, giving 4 instead of 3.
        /// </summary>
        protected int GetProductListIsPaidColspan()
        {
            return this.ExternalOrder.Order.OrderLines.Any(x => x.IsGiftCard) ? 4 : 3;
        }

        /// <summary>
        /// Gift card lines already linked to a card show the Success color, and unlinked ones show
        /// Dark.
        /// </summary>
        protected MudBlazor.Color GetGiftCardButtonColor(OrderLineViewModel orderLine)
        {
            return !orderLine.GiftCardId.HasValue ? MudBlazor.Color.Dark : MudBlazor.Color.Success;
        }

        /// <summary>
        /// Opens the gift card charge dialog for the line's price. On confirmation it links the
        /// chosen card to the order line on the server. Only when that succeeds is the local line
        /// updated, which changes its button color. A failure shows the server's message.
        /// </summary>
        public async Task ShowReChargeDialog(OrderLineViewModel orderLine)
        {
            var dialogOptions = new DialogOptions { CloseButton = true, CloseOnEscapeKey = true, DisableBackdropClick = true, MaxWidth = MaxWidth.Small };
            var dialogParameters = new DialogParameters
            {
                { "StoreId", StoreId.Value },
                { "Amount", orderLine.Price },
                { "OrderId", ExternalOrder.OrderId },
            };
            var result = await DialogService.Show<GiftCardChargeDialog>("Gift card dialog", dialogParameters, dialogOptions).Result;
            if (result.Canceled)
            {
                return;
            }
            else
            {
                if (result.Data != null)
                {
                    var giftCard = (GiftCardChangeDialogModel)result.Data;
                    var response = await WebApiClient.Stores.Orders.External.Actions.SetOrderLineGiftCardId(StoreId.Value, ExternalOrder.Id, orderLine.Id, giftCard.GiftCardId);

                    if (!response.Success)
                    {
                        var message = await response.HttpResponseMessage.Content.ReadAsStringAsync();
                        var eventArg = message.FromJson<dynamic>();
                        Snackbar.Add($"{eventArg.Message}", Severity.Error);
                    }
                    else
                    {
                        orderLine.GiftCardId = giftCard.GiftCardId;
                        await StateHasChangedAsync();
                    }
                }
            }
        }
    }
}
