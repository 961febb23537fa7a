/*
 * Extends HandleTime with a StoreEntity reference and marks it mappable through IMap.
 */
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Application.Mapping;

namespace DalleRio.Web.Persistence.Entities.Stores;

public class HandleTimeEntity : HandleTime, IMap<HandleTime>
{
    public StoreEntity Store { get; set; }
}
