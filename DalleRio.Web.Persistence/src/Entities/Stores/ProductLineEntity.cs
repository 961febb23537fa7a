/*
 * Extends ProductLine with references to a MenuEntity and a StoreEntity; mappable through
 * IMap<ProductLine>.
 */
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Persistence.Entities.Menus;

namespace DalleRio.Web.Persistence.Entities.Stores;

public class ProductLineEntity : ProductLine, IMap<ProductLine>
{
    public MenuEntity MenuEntity { get; set; }
    public StoreEntity Store { get; set; }
}
