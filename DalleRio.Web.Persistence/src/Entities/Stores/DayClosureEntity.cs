/*
 * Extends DayClosure with a virtual StoreEntity reference; mappable through IMap<DayClosure>.
 */
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Application.Mapping;

namespace DalleRio.Web.Persistence.Entities.Stores;

public class DayClosureEntity : DayClosure, IMap<DayClosure>
{
    public virtual StoreEntity Store { get; set; }
}
