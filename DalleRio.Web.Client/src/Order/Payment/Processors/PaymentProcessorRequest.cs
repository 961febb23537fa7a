/*
 * Input shared by all payment processors, copied into the created OrderPayment.
 */
using DalleRio.Application.Menu.Composition;

namespace DalleRio.Web.Client.Pages.Order.Payment.Processors;

public class PaymentProcessorRequest
{
    public Guid OrganisationId { get; set; }

    public Guid StoreId { get; set; }

    /// <summary>
    /// Profile whose cash drawer the cash processor opens.
    /// </summary>
    public Guid? ProfileId { get; set; }

    public Guid OrderId { get; set; }

    /// <summary>
    /// Passed to the card payment dialog.
    /// </summary>
    public string ClientId { get; set; }

    public SalesAreaTypes SalesAreaType { get; set; }

    public Domain.PaymentTypes PaymentType { get; set; }

    public decimal Amount { get; set; }

    public string TransactionId { get; set; }

    public bool IsManual { get; set; }
}
