/*
 * Extends ExternalOrderRoute with a reference to its ExternalOrderEntity and marks it mappable
 * through IMap.
 */
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models;
using DalleRio.Web.Persistence.Entities.Orders;

namespace DalleRio.Web.Persistence.Entities;

public class ExternalOrderRouteEntity : ExternalOrderRoute, IMap<ExternalOrderRoute>
{
    public ExternalOrderEntity ExternalOrder { get; set; }
}
