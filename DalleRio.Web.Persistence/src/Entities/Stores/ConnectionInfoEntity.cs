/*
 * Extends ConnectionInfo with a virtual StoreEntity reference and marks it mappable through IMap.
 */
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models;

namespace DalleRio.Web.Persistence.Entities.Stores;

public class ConnectionInfoEntity : ConnectionInfo, IMap<ConnectionInfo>
{
    public virtual StoreEntity Store { get; set; }
}
