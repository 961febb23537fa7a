/*
 * One cash movement recorded for a day closure, with its statement and ledger types, amounts
 * excluding and including tax, and a breakdown per tax rate in TaxList.
 */
using DalleRio.Web.Domain.Enums;

namespace DalleRio.Web.Domain.Models.DayClosures;

public class CashStatement
{
    public Guid Id { get; set; }
    public DateTime CreatedAt { get; set; }
    public DayClosureCashStatementTypes Type { get; set; }
    public DayClosureCashStatementLedgerTypes LedgerType { get; set; }
    public decimal AmountExTax { get; set; }
    public decimal AmountIncTax { get; set; }
    public DateTime ReceiptDateTime { get; set; }
    public string? Description { get; set; }
    public List<CashStatementTax> TaxList { get; set; }
}
