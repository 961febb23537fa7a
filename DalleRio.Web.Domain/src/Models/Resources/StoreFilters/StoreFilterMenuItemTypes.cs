/*
 * Chooses whether a store filter menu item refers to a product or a product group; numbering
 * starts at 1.
 */
namespace DalleRio.Web.Domain.Models.Resources.StoreFilters;

public enum StoreFilterMenuItemTypes
{
    Product = 1,
    ProductGroup = 2,
}
