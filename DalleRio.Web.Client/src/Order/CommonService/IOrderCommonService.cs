/*
 * Order screen helpers shared across pages: status colours and icons, order amount calculation,
 * travel time between two points, printer checks and dialogs, and progress bar data.
 */
using DalleRio.Application.Menu.Composition;
using DalleRio.Web.Client.Pages.Order.Model;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Settings;
using MudBlazor;
using System;
using System.Drawing;
using System.Threading.Tasks;

namespace DalleRio.Web.Client.Pages.Order.CommonService
{
    public interface IOrderCommonService
    {
        string OrderStatusColorCode(SalesAreaTypes salesAreaType);
        string OrderStatusIconCode(ExternalOrderStatusTypes externalOrderStatusType, SalesAreaTypes salesAreaType);
        CalculateOrderAmountModel CalculateOrderAmount(CalculateOrderAmountRequestModel request);
        /// <summary>
        /// Takes both coordinates as PointF and a speed in whole kilometres, and returns the result
        /// as a string rather than a number.
        /// </summary>
        Task<string> GetSecondsBetweenPoints(PointF storePoint, PointF courierPoint, int speedKm);
        Task<MudBlazor.Color> GetPrinterButtonColorAsync();
        /// <summary>
        /// Takes the caller's dialog service plus the store id, order id and display ticket number,
        /// which identify the order being checked.
        /// </summary>
        Task PrinterSettingsControlAsync(IDialogService dialogService, Guid storeId, Guid externalOrderId, int displayTicketNumber);
        Task ShowRedirectModalAsync(IDialogService dialogService);
        OrderProgressbarViewModel GetProgressbarInfo(IStoreOrderSettings storeOrderSettings, SalesAreaTypes salesAreaType, DateTime promisedAt, DateTime? completedTime);
        /// <summary>
        /// Takes an explicit start and end time where GetProgressbarInfo takes one promised time.
        /// completedTime is nullable in both.
        /// </summary>
        OrderProgressbarViewModel GetKitchenProgressbarInfo(IStoreOrderSettings storeOrderSettings, SalesAreaTypes salesAreaType, DateTime startAt, DateTime endAt, DateTime? completedTime);
    }
}
