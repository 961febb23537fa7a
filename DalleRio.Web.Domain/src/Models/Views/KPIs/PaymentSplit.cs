/*
 * Holds running totals for one payment type; Amount and Count start at zero after construction.
 */
namespace DalleRio.Web.Domain.Models.Views.KPIs;

public class PaymentSplit
{
    public PaymentTypes Type { get; set; }

    public decimal Amount { get; set; }

    public int Count { get; set; }

    public PaymentSplit(PaymentTypes type)
    {
        Type = type;
    }
}
