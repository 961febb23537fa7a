/*
 * Extends Trip with its EmployeeEntity and a virtual collection of ExternalOrderEntity items;
 * mappable through IMap<Trip>.
 */
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Persistence.Entities.Orders;

namespace DalleRio.Web.Persistence.Entities;

public class TripEntity : Trip, IMap<Trip>
{
    public EmployeeEntity Employee { get; set; }
    public virtual ICollection<ExternalOrderEntity> ExternalOrders { get; set; }
}
