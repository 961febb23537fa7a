/*
 * A tax amount paired with a tax percentage that may be null.
 */
namespace DalleRio.Web.Domain.Models.DayClosures;

public class DayClosureCashStatementTaxValue
{
    public decimal? TaxPercentage { get; set; }
    public decimal TaxAmount { get; set; }
}
