/*
 * Card payment processor registered as a scoped IPaymentProcessor. It first loads the store's
 * settings scope for the request's organisation and store. When the store's provider is not
 * Manual, it opens the card payment dialog. A cancelled dialog yields null; otherwise the payment
 * is built from the request and enriched with any returned Transaction. Stores on the Manual
 * provider get a plain payment with no dialog.
 */
using DalleRio.Payments.Domain.Models;
using DalleRio.Payments.Domain.Models.Transactions;
using DalleRio.Web.Components.Store.Payments;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Settings;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Order.Payment.Processors;

[Binding(typeof(IPaymentProcessor), BindingType = BindingTypes.Scoped)]
public class CardPaymentProcessor : BasePaymentProcessor, IPaymentProcessor
{
    private readonly IDialogService _dialogService;
    private readonly IStoreSettings _storeSettings;

    public CardPaymentProcessor(IDialogService DialogService, IStoreSettings storeSettings)
    {
        _dialogService = DialogService;
        _storeSettings = storeSettings;
    }

    public PaymentTypes PaymentType => PaymentTypes.Card;

    public async Task<OrderPayment> ProcessPaymentAsync(PaymentProcessorRequest paymentProcessorRequest)
    {
        // The scopes must be set before PaymentProvider is read, otherwise the provider check
        // would use the settings of whatever scope was loaded before.
        await _storeSettings.SetScopesAsync(paymentProcessorRequest.OrganisationId, paymentProcessorRequest.StoreId, null, null);
        if ((PaymentProviders)_storeSettings.PaymentProvider != PaymentProviders.Manual)
        {
            var result =
                await CardPaymentProcessorDialogBase.ShowDialogAsync(
                    _dialogService,
                    paymentProcessorRequest.OrganisationId,
                    paymentProcessorRequest.StoreId,
                    paymentProcessorRequest.ClientId,
                    paymentProcessorRequest.Amount);

            // Null tells the caller that no payment was made.
            if (result.Canceled)
            {
                return null;
            }

            var orderPayment = CreateOrderPayment(paymentProcessorRequest);

            // If the dialog returns no Transaction, the payment keeps the request's TransactionId
            // and flags.
            if (result.Data is Transaction transaction)
            {
                orderPayment.TransactionId = transaction.TransactionId;
                // An approved transaction stores the provider ticket and locks the payment. Any
                // other result is recorded as a manual approval with a fixed ticket text.
                if (transaction.Result == TransactionResults.Approved)
                {
                    orderPayment.Ticket = transaction.Ticket;
                    orderPayment.Immutable = true;
                }
                else
                {
                    orderPayment.Ticket = "THIS TRANSACTION HAS BEEN MANUALLY APPROVED";
                    orderPayment.IsManual = true;
                }
            }

            return orderPayment;
        }

        return CreateOrderPayment(paymentProcessorRequest);
    }
}
