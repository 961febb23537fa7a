/*
 * Records one employee state with the time it was logged; there is no validator.
 */
using DalleRio.Application.Resources;
using DalleRio.Web.Domain.Enums;

namespace DalleRio.Web.Domain.Models.Resources;

public class EmployeeStateLog : IResource
{
    public Guid Id { get; set; }
    public Guid EmployeeId { get; set; }
    public DateTime CreatedAt { get; set; }
    public EmployeeState State { get; set; }
}
