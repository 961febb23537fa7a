/*
 * Chooses a processor by payment type from the injected processors. It takes the first one whose
 * type matches and falls back to a new DefaultPaymentProcessor.
 */
using System.Linq;

namespace DalleRio.Web.Client.Pages.Order.Payment.Processors;

[Binding(typeof(IPaymentProcessorFactory))]
public class PaymentProcessorFactory : IPaymentProcessorFactory
{
    private readonly IEnumerable<IPaymentProcessor> _paymentProcessors;

    public PaymentProcessorFactory(IEnumerable<IPaymentProcessor> paymentProcessors)
    {
        _paymentProcessors = paymentProcessors;
    }

    public IPaymentProcessor Get(Domain.PaymentTypes paymentType) => _paymentProcessors.FirstOrDefault(i => i.PaymentType == paymentType) ?? new DefaultPaymentProcessor();
}
