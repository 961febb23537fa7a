/*
 * One employee's worked shift for KPI reports: start and end times, worked hours, cost, wage and
 * primary role, all stored as set.
 */
using DalleRio.Application.Authorization.Roles;

namespace DalleRio.Web.Domain.Models.Views.KPIs;

public class KpiWorkedShifts
{
    public Guid EmployeeId { get; set; }

    public string Name { get; set; }

    public DateTime ShiftStart { get; set; }

    public DateTime ShiftEnd { get; set; }

    public decimal WorkedHours { get; set; }

    public decimal Cost { get; set; }

    public decimal BrutoWage { get; set; }

    public ApplicationRoleTypes PrimairyRole { get; set; }
}
