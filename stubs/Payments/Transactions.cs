// Stands in for the DalleRio.Payments domain package: a card transaction at a payment terminal.
using DalleRio.Payments.Domain.Models;

namespace DalleRio.Payments.Domain.Models.Transactions;

public enum TransactionStatus
{
    Created,
    InProcess,
    Completed,
    Failed
}

public enum TransactionResults
{
    Failed,
    Error,
    Canceled,
    Approved
}

public class TransactionRequest
{
    public decimal Amount { get; set; }
    public Guid LogId { get; set; }
}

public class Transaction
{
    public Guid Id { get; set; }
    public TransactionStatus Status { get; set; }
    public TransactionResults Result { get; set; }
    public string ErrorMessage { get; set; }
    public string WarningMessage { get; set; }
    public PaymentProviderFeatures PaymentProviderFeatures { get; set; }
    public string TransactionId { get; set; }
    public string Ticket { get; set; }
}
