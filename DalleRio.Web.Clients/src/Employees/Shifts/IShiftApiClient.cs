using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Views.DayClosureCompleteEmployeeShifts;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Employees.Shifts;

/// <summary>
/// The client used to communicate with the <see cref="Employee"/> API endpoints related to the shift features.
/// </summary>
public interface IShiftApiClient
{
    /// <summary>
    /// Gets the last open shift for the employee.
    /// </summary>
    /// <param name="employeeId">The unique identifier of the employee.</param>
    /// <returns>The last open shift for the employee.</returns>
    Task<ApiClientResponse<Shift>> GetLastShiftById(Guid employeeId);

    /// <summary>
    /// Gets the shifts for the employee.
    /// </summary>
    /// <param name="employeeId">The unique identifier of the employee.</param>
    /// <param name="query">An optional query to filter the shifts.</param>
    /// <returns>The list of shifts for the employee.</returns>
    Task<ApiClientResponse<IEnumerable<Shift>>> GetShiftsById(Guid employeeId, Func<IQueryable<Shift>, IQueryable<Shift>>? query = null);

    /// <summary>
    /// Groups the employee's shifts into a dictionary keyed by shift number, each key holding the
    /// list of shifts that share that number. The optional query narrows the shifts before
    /// grouping. As with the other shift calls, the result is wrapped in an ApiClientResponse, so
    /// callers check the response before reading the dictionary rather than assuming it is present.
    /// </summary>
    Task<ApiClientResponse<Dictionary<int, List<Shift>>>> GroupingShiftsAsShiftNumber(Guid employeeId, Func<IQueryable<Shift>, IQueryable<Shift>>? query = null);

    /// <summary>
    /// Updates or insert the shift information for the employee.
    /// </summary>
    /// <param name="employeeId">The unique identifier of the employee.</param>
    /// <param name="shifts">The shifts of the employee to update.</param>
    /// <returns>The updated shift.</returns>
    Task<ApiClientResponse<Shift>> UpdateShift(Guid employeeId, List<Shift> shifts);

    /// <summary>
    /// Gets the open shifts for all the employees.
    /// </summary>
    /// <param name="query">An optional query to filter the shifts.</param>
    /// <returns>A list of <seealso cref="ShiftDataViewModel"/>.</returns>
    Task<ApiClientResponse<IEnumerable<ShiftDataViewModel>>> GetOpenShifts(Func<IQueryable<Shift>, IQueryable<Shift>>? query = null);

    /// <summary>
    /// Gets the hours worked by each store employee.
    /// </summary>
    /// <param name="query">The optional query</param>
    /// <returns>The list of <seealso cref="WorkedHoursDataViewModel"/>.</returns>
    Task<ApiClientResponse<IEnumerable<WorkedHoursDataViewModel>>> GetStoreEmployeesShifts(Func<IQueryable<Shift>, IQueryable<Shift>>? query = null);

    /// <summary>
    /// Gets the PDF report of a specific employee
    /// </summary>
    /// <param name="employeeId">The unique identifier of the employee.</param>
    /// <param name="startDate">The start date. Format: yyMMddHHmmss</param>
    /// <param name="endDate">The end date. Format: yyMMddHHmmss</param>
    Task<ApiClientResponse<byte[]>> GetShiftsByIdPdfReport(Guid employeeId, long startDate, long endDate);
}
