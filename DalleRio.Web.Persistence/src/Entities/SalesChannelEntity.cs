/*
 * Extends SalesChannel with a ClusterId field and marks it mappable through IMap.
 */
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources;

namespace DalleRio.Web.Persistence.Entities;

public class SalesChannelEntity : SalesChannel, IMap<SalesChannel>
{
    public int ClusterId { get; set; }
}
