// Stands in for the discount type of DalleRio.Domain's transaction items: a discount is a value or a percentage.
namespace DalleRio.Domain.TransactionItems;

public enum DiscountType
{
    Value,
    Percentage
}
