/*
 * Fallback processor that just wraps the base payment in a completed task. Reading its PaymentType
 * throws, so it never matches a lookup by type.
 */
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Resources.Order;

namespace DalleRio.Web.Client.Pages.Order.Payment.Processors;

public class DefaultPaymentProcessor : BasePaymentProcessor, IPaymentProcessor
{
    public PaymentTypes PaymentType => throw new NotSupportedException();

    public Task<OrderPayment> ProcessPaymentAsync(PaymentProcessorRequest paymentProcessorRequest) => Task.FromResult(base.CreateOrderPayment(paymentProcessorRequest));
}
