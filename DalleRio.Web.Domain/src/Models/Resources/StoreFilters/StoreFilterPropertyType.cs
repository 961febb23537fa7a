/*
 * Lists the properties a store filter can act on, from order status and sales channel to date,
 * search term and delivery time; numbering starts at 1, so 0 matches no member.
 */
namespace DalleRio.Web.Domain.Models.Resources.StoreFilters;

public enum StoreFilterPropertyType
{
    OrderStatus = 1,
    SalesAreaType = 2,
    SalesChannel = 3,
    Product = 4,
    ProductGroup = 5,
    Payment = 6,
    Date = 7,
    SearchTerm = 8,
    DeliveryTime = 9
}
