/*
 * Extends PhoneCall with a reference to a StoreEntity and marks it mappable through IMap.
 */
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Persistence.Entities.Stores;

namespace DalleRio.Web.Persistence.Entities;

public class PhoneCallEntity : PhoneCall, IMap<PhoneCall>
{
    public StoreEntity Store { get; set; }
}
