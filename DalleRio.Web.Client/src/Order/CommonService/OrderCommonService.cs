/*
 * Shared helpers for the order screens. They map sales areas and external order statuses to
 * display colors and icons, and open the print dialog only when both a customer and a kitchen
 * printer are selected, otherwise offering to go to settings. They also split payments into cash,
 * card and remaining amounts, estimate a courier's arrival clock time from a routed distance, and
 * compute progress bar state for order and kitchen timelines. Printer ids are read from the
 * printer provider on every call, and the progress methods measure against DateTime.UtcNow.
 */
using static DalleRio.Web.Client.Pages.Printers.PrinterModalBase;
using DalleRio.Application.Client;
using DalleRio.Application.Client.Components.Modals;
using DalleRio.Application.Client.Extensions;
using DalleRio.Application.Menu.Composition;
using DalleRio.Web.Client.Application.Services;
using DalleRio.Web.Client.Pages.Order.Model;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Settings;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace DalleRio.Web.Client.Pages.Order.CommonService
{
    [Binding(typeof(IOrderCommonService))]
    public class OrderCommonService : IOrderCommonService
    {
        #region FIELDS

        private readonly IMapRouteService _mapRouterService;
        private readonly NavigationManager _navigationManager;
        private readonly IPrinterProvider _printerProvider;

        #endregion

        #region CONSTRUCTOR

        public OrderCommonService(IMapRouteService mapRouterService,
            NavigationManager navigationManager,
            IPrinterProvider printerProvider)
        {
            _mapRouterService = mapRouterService;
            _navigationManager = navigationManager;
            _printerProvider = printerProvider;

        }

        #endregion

        #region METHODS

        /// <summary>
        /// Any sales area not listed falls through to a neutral grey.
        /// </summary>
        public string OrderStatusColorCode(SalesAreaTypes salesAreaType)
        {
            return salesAreaType switch
            {
                SalesAreaTypes.DineIn => "#E53CFF", //pink
                SalesAreaTypes.Delivery => "#9BBC1B", //green
                SalesAreaTypes.Takeaway => "#37E4D4", //blue
                SalesAreaTypes.QrMenu => "#3CFF6D", //green
                _ => "#D8D8D8",
            };
        }

        /// <summary>
        /// Ready shows a bicycle only for Delivery and a check for every other sales area, while
        /// any status not listed gets the chef hat.
        /// </summary>
        public string OrderStatusIconCode(ExternalOrderStatusTypes externalOrderStatusType, SalesAreaTypes salesAreaType)
        {
            return externalOrderStatusType switch
            {
                ExternalOrderStatusTypes.Preparing => Icon.Utensils.Solid,

                ExternalOrderStatusTypes.Ready
                    => salesAreaType == SalesAreaTypes.Delivery ? Icon.Bicycle.Solid : Icon.Check.Solid,

                ExternalOrderStatusTypes.Completed => Icon.Check.Solid,

                _ => Icon.HatChef.Solid
            };
        }

        /// <summary>
        /// Both printer ids must be set to get Default; a missing id for either one turns the
        /// button to Warning, so this matches the check in PrinterSettingsControlAsync.
        /// </summary>
        public async Task<Color> GetPrinterButtonColorAsync()
        {
            var customerPrinterId = await _printerProvider.GetSelectedCustomerPrinterIdAsync();
            var kitchenPrinterId = await _printerProvider.GetSelectedKitchenPrinterIdAsync();

            return customerPrinterId.IsNullOrEmpty() || kitchenPrinterId.IsNullOrEmpty()
                ? Color.Warning
                : Color.Default;
        }

        /// <summary>
        /// The print dialog from the statically imported PrinterModalBase opens only when both
        /// printers are selected; otherwise the user gets the settings prompt and this method
        /// returns without printing.
        /// </summary>
        public async Task PrinterSettingsControlAsync(IDialogService dialogService, Guid storeId, Guid externalOrderId, int displayTicketNumber)
        {
            var customerPrinterId = await _printerProvider.GetSelectedCustomerPrinterIdAsync();
            var kitchenPrinterId = await _printerProvider.GetSelectedKitchenPrinterIdAsync();
            if (customerPrinterId.IsNullOrEmpty() || kitchenPrinterId.IsNullOrEmpty())
            {
                await ShowRedirectModalAsync(dialogService);
                return;
            }

            await ShowDialogAsync(dialogService, storeId, externalOrderId, displayTicketNumber);
        }

        public async Task ShowRedirectModalAsync(IDialogService dialogService)
        {
            var dialog = await YesNoPromptBase.ShowDialogAsync(dialogService,
                title: "Settings...",
                message: "Do you want to leave this screen and go to settings?");

            // Navigation happens only when the prompt was confirmed; cancelling leaves the user on
            // the current screen.
            if (!dialog.Canceled)
            {
                _navigationManager.NavigateTo("/settings");
            }
        }

        public CalculateOrderAmountModel CalculateOrderAmount(CalculateOrderAmountRequestModel request)
        {
            // Tips are counted together with cash, so TotalCashAmount includes them; Sum over
            // nullable decimals ignores nulls and yields 0 for an empty list.
            var totalCashAmount = request.Payments.Where(x => x.Type == PaymentTypes.Cash).Select(x => (decimal?)x.Value).Sum() +
                             request.Payments.Where(x => x.Type == PaymentTypes.Tip).Select(x => (decimal?)x.Value).Sum();

            // Every payment type other than Cash or Tip is treated as card paid.
            var totalCardPaidAmount = request.Payments
                .Where(x => x.Type != PaymentTypes.Cash && x.Type != PaymentTypes.Tip)
                .Select(x => (decimal?)x.Value).Sum();

            // Example: order 100, cash 30, tip 5, card 60 gives cash total 35, paid 95, remaining
            // 5, so IsPaid is false; overpayment makes remaining negative and still counts as
            // paid.
            decimal remainingAmount = request.OrderAmount - (totalCashAmount.GetValueOrDefault() + totalCardPaidAmount.GetValueOrDefault());

            // ReturnAmount is only the tip sum, recomputed separately from the cash total.
            return new CalculateOrderAmountModel
            {
                ReturnAmount = request.Payments.Where(x => x.Type == PaymentTypes.Tip).Select(x => (decimal?)x.Value).Sum(),
                TotalCashAmount = totalCashAmount,
                RemainingAmount = remainingAmount,
                IsPaid = remainingAmount <= 0
            };
        }

        /// <summary>
        /// Dividing the route distance by speed and multiplying by 60 gives minutes, so speedKm is
        /// read as kilometres per hour.
        /// </summary>
        public async Task<string> GetSecondsBetweenPoints(System.Drawing.PointF storePoint, System.Drawing.PointF courierPoint, int speedKm)
        {
            string result;

            var routeHeader = await _mapRouterService.GetRoutesAsync(storePoint, courierPoint);
            // A null header, null route list or empty route list all produce an empty string
            // instead of a time.
            if (!routeHeader?.Routes?.Any() ?? true)
            {
                result = string.Empty;
                return result;
            }

            // Only the first route is used, and its Distance divided by 1000 is taken as
            // kilometres; example: 6000 at 30 gives 12 minutes.
            var distanceKm = routeHeader.Routes.FirstOrDefault().Distance / 1000;

            var now = DateTime.UtcNow;
            var newValue = now.AddMinutes(distanceKm / speedKm * 60);
            // The result is a 24-hour clock time in UTC, not a duration.
            result = newValue.ToString("HH:mm");
            return result;
        }

        public OrderProgressbarViewModel GetProgressbarInfo(IStoreOrderSettings storeOrderSettings,
            SalesAreaTypes salesAreaType, DateTime promisedAt, DateTime? completedTime)
        {
            // Despite its name, this holds the current UTC time that progress is measured against.
            // The window start is the promised time minus the average delivery time for Delivery,
            // or minus the average takeout time for every other sales area.
            var orderCreatedAt = DateTime.UtcNow;
            var promisedTime = promisedAt;

            //calculate start time
            var startTime = salesAreaType == SalesAreaTypes.Delivery
                ? promisedTime.AddMinutes(-storeOrderSettings.AverageDeliveryTime)
                : promisedTime.AddMinutes(-storeOrderSettings.AverageTakeoutTime);

            //if order is not started yet, return 0 progress
            if (startTime >= orderCreatedAt)
            {
                // Before the window starts the bar is empty and green, with no time shown.
                return new OrderProgressbarViewModel(startTime, promisedTime, "#28A745", 0, TimeSpan.Zero);
            }

            //if order is delayed, return %100 progress with delayed time
            if (completedTime.IsNull() && orderCreatedAt >= promisedTime)
            {
                // An uncompleted order past its promised time shows full red, with the time it is
                // overdue.
                return new OrderProgressbarViewModel(startTime, promisedTime, "#DC3545", 100, orderCreatedAt - promisedTime);
            }

            //current order processing
            var orderTotalTime = (promisedTime - startTime).TotalMinutes;
            // Elapsed time is floored at one minute and, for a completed order, measured up to
            // completion rather than now.
            var orderTimeElapsed = completedTime.IsNull() 
                ? Math.Max((orderCreatedAt - startTime).TotalMinutes, 1)
                : Math.Max((completedTime.Value - startTime).TotalMinutes, 1);
            // Example: promised 12:30 with a 30 minute takeout average starts at 12:00; at 12:20
            // that is 20 of 30 minutes, 66.7, rounded to 67, which is red. Late completions are
            // capped at 100.
            var percent = Convert.ToInt32(100 * orderTimeElapsed / orderTotalTime);
            percent = percent > 100 ? 100 : percent;

            var color = percent <= 33.3 ? "#28A745"
                : percent <= 66.6 ? "#FEC109"
                : "#DC3545";

            // For an open order this is the time left until the promise; for a completed order it
            // is completion minus promise, negative when finished early.
            var leftTime = completedTime.IsNull() 
                ? promisedTime - orderCreatedAt 
                : (completedTime.Value - promisedTime) * 1.0;

            return new OrderProgressbarViewModel(startTime, promisedTime, color, percent, leftTime);
        }

        /// <summary>
        /// Same rules as GetProgressbarInfo, but the window is passed in directly as startAt and
        /// endAt instead of being derived from store settings.
        /// </summary>
        public OrderProgressbarViewModel GetKitchenProgressbarInfo(IStoreOrderSettings storeOrderSettings,
            SalesAreaTypes salesAreaType, DateTime startAt, DateTime endAt, DateTime? completedTime)
        {
            var orderCreatedAt = DateTime.UtcNow;

            //if order is not started yet, return 0 progress
            if (startAt >= orderCreatedAt)
            {
                return new OrderProgressbarViewModel(startAt, endAt, "#28A745", 0, TimeSpan.Zero);
            }

            //if order is delayed, return %100 progress with delayed time
            if (completedTime.IsNull() && orderCreatedAt >= endAt)
            {
                // Overdue is judged against endAt, and only while no completion time is set.
                return new OrderProgressbarViewModel(startAt, endAt, "#DC3545", 100, orderCreatedAt - endAt);
            }

            //current order processing
            var orderTotalTime = (endAt - startAt).TotalMinutes;
            var orderTimeElapsed = completedTime.IsNull()
                ? Math.Max((orderCreatedAt - startAt).TotalMinutes, 1)
                : Math.Max((completedTime.Value - startAt).TotalMinutes, 1);
            var percent = Convert.ToInt32(100 * orderTimeElapsed / orderTotalTime);
            percent = percent > 100 ? 100 : percent;

            var color = percent <= 33.3 ? "#28A745"
                : percent <= 66.6 ? "#FEC109"
                : "#DC3545";

            // The sign convention matches GetProgressbarInfo, with endAt taking the place of the
            // promised time.
            var leftTime = completedTime.IsNull()
                ? endAt - orderCreatedAt
                : (completedTime.Value - endAt) * 1.0;

            return new OrderProgressbarViewModel(startAt, endAt, color, percent, leftTime);
        }

        #endregion
    }
}
