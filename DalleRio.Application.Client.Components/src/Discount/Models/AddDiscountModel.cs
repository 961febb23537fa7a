/*
 * Carries one discount entry as a plain data holder with no logic of its own.
 */
using DalleRio.Domain.TransactionItems;

namespace DalleRio.Application.Client.Components.Discount.Models;

public class AddDiscountModel
{
    public Guid Id { get; set; }
    public DiscountType Type { get; set; }
    public decimal Discount { get; set; }
    public decimal? Percentage { get; set; }
    public bool IsNew { get; set; }
}
