/*
 * Derives the day-closure cash totals from one list of cash statements. Each total sums
 * AmountIncTax, so CashStatements must be set before any total is read.
 */
using DalleRio.Web.Domain.Enums;

namespace DalleRio.Web.Domain.Models.DayClosures;

public class CashStatementData
{
    public List<CashStatement> CashStatements { get; set; }

    public decimal StartingAmount => CashStatements
        .Where(i => i.LedgerType == DayClosureCashStatementLedgerTypes.StartingAmount).Sum(i => i.AmountIncTax);

    /// <summary>
    /// Sums every statement whatever its ledger type, so starting amount and difference entries are
    /// included; e.g. start 100, sale 40 and difference -2 give 138.
    /// </summary>
    public decimal ClosingAmount => CashStatements.Sum(i => i.AmountIncTax);

    public decimal Difference => CashStatements
        .Where(i => i.LedgerType == DayClosureCashStatementLedgerTypes.Difference).Sum(i => i.AmountIncTax);
}
