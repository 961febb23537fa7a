/*
 * Each processor reports the payment type it handles and turns a request into an OrderPayment. The
 * factory returns a processor for a given type.
 */
using System.Threading.Tasks;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Resources.Order;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Order.Payment.Processors
{
    public interface IPaymentProcessor
    {
        PaymentTypes PaymentType { get; }
        Task<OrderPayment> ProcessPaymentAsync(PaymentProcessorRequest paymentProcessorRequest);
    }

    public interface IPaymentProcessorFactory
    {
        IPaymentProcessor Get(PaymentTypes paymentType);
    }
}
