/*
 * One tax-rate slice of a cash statement, with net, gross and tax amounts.
 */
namespace DalleRio.Web.Domain.Models.DayClosures;

public class CashStatementTax
{
    public decimal AmountExTax { get; set; }
    public decimal AmountIncTax { get; set; }
    public decimal Tax { get; set; }
    public decimal TaxPercentage { get; set; }
}
