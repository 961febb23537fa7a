/*
 * Extends Vehicle with a StoreEntity reference and marks it mappable through IMap.
 */
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Persistence.Entities.Stores;

namespace DalleRio.Web.Persistence.Entities;

public class VehicleEntity : Vehicle, IMap<Vehicle>
{
    public StoreEntity Store { get; set; }
}
