/*
 * Carries one store filter menu entry, naming a product or product group by name and optional id.
 */
using System;

namespace DalleRio.Web.Domain.Models.Resources.StoreFilters;

public class FilterProductItemViewModel
{
    public StoreFilterMenuItemTypes StoreFilterMenuItemType { get; set; }
    public string ProductName { get; set; }
    public string ProductGroupName { get; set; }
    public Guid? ProductId { get; set; }
    public Guid? ProductGroupId { get; set; }
}
