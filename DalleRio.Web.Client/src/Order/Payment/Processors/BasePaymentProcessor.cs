/*
 * Shared helper that builds an unsaved OrderPayment from a processor request.
 */
using DalleRio.Web.Domain.Models.Resources.Order;

namespace DalleRio.Web.Client.Pages.Order.Payment.Processors;

public abstract class BasePaymentProcessor
{
    /// <summary>
    /// Id is left empty for the server to assign, and the time is recorded in UTC. Tip payments
    /// start out immutable, while every other type stays editable unless a processor changes it.
    /// </summary>
    protected OrderPayment CreateOrderPayment(PaymentProcessorRequest paymentProcessorRequest) => new OrderPayment
    {
        Id = Guid.Empty,
        StoreId = paymentProcessorRequest.StoreId,
        OrderId = paymentProcessorRequest.OrderId,
        Type = paymentProcessorRequest.PaymentType,
        Value = paymentProcessorRequest.Amount,
        CreatedAt = DateTime.UtcNow,
        Immutable = paymentProcessorRequest.PaymentType == Domain.PaymentTypes.Tip,
        TransactionId = paymentProcessorRequest.TransactionId,
        IsManual = paymentProcessorRequest.IsManual
    };
}
