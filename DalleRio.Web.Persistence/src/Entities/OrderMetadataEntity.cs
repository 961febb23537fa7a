/*
 * Extends OrderMetadata with a virtual reference to its OrderEntity and marks it mappable through
 * IMap.
 */
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models;
using DalleRio.Web.Persistence.Entities.Orders;

namespace DalleRio.Web.Persistence.Entities;

public class OrderMetadataEntity : OrderMetadata, IMap<OrderMetadata>
{
    public virtual OrderEntity Order { get; set; }
}
