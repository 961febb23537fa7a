/*
 * Records one latitude and longitude reading for an employee, with its time and the source of the
 * update; it has no validator.
 */
using DalleRio.Application.Resources;
using DalleRio.Web.Domain.Enums;

namespace DalleRio.Web.Domain.Models.Resources;

public class EmployeeLocationLog : IResource
{
    public Guid Id { get; set; }
    public Guid EmployeeId { get; set; }
    public DateTime CreatedAt { get; set; }
    public EmployeeLocationUpdateSource Source { get; set; }
    public decimal Lat { get; set; }
    public decimal Long { get; set; }
}
