/*
 * Cash payment processor registered as a scoped IPaymentProcessor. For pick-up or serving sales
 * areas it asks the web API to open the profile's cash drawer and shows a success snackbar when
 * that works. It then returns a plain payment built from the request.
 */
using System.Threading.Tasks;
using DalleRio.Application.Localization.LanguageResources;
using DalleRio.Application.Menu.Composition;
using DalleRio.Web.Clients;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Resources.Order;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Order.Payment.Processors;

[Binding(typeof(IPaymentProcessor), BindingType = BindingTypes.Scoped)]
public class CashPaymentProcessor : BasePaymentProcessor, IPaymentProcessor
{
    private readonly IWebApiClient _webApiClient;
    private readonly ISnackbar _snackbar;
    private readonly IStringLocalizer<Global> _stringLocalizer;

    public CashPaymentProcessor(IWebApiClient WebApiClient, ISnackbar snackbar, IStringLocalizer<Global> stringLocalizer)
    {
        _webApiClient = WebApiClient;
        _snackbar = snackbar;
        _stringLocalizer = stringLocalizer;
    }

    public PaymentTypes PaymentType => PaymentTypes.Cash;


    public async Task<OrderPayment> ProcessPaymentAsync(PaymentProcessorRequest paymentProcessorRequest)
    {
        // Delivery and other sales areas skip the drawer.
        if ((paymentProcessorRequest.SalesAreaType == SalesAreaTypes.PickUp ||
             paymentProcessorRequest.SalesAreaType == SalesAreaTypes.Serving) &&
            paymentProcessorRequest.PaymentType == PaymentTypes.Cash)
        {
            var result = await _webApiClient.Stores.Printers.Actions.OpenCashDrawer(
                paymentProcessorRequest.StoreId,
                paymentProcessorRequest.ProfileId);

            // A failed drawer open shows nothing, and the payment is still created.
            if (result.Success)
            {
                _snackbar.Add(_stringLocalizer["DalleRio.Web.Client.Pages.Order.Payment.NewOrderPayment.OpenCashDrawerSuccessMessage"], Severity.Success);
            }
        }

        return CreateOrderPayment(paymentProcessorRequest);
    }
}
