using DalleRio.Application.Clients;
using DalleRio.Application.Persistence.Common;
using DalleRio.Web.Domain.Models.Views;
using System;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Employees;

/// <summary>
/// The client used to communicate with the <see cref="Employee"/> API action endpoints.
/// </summary>
public interface IEmployeesActionWebApiClient
{
    /// <summary>
    /// Performs an employee clock in action.
    /// </summary>
    /// <param name="employeeId">The unique identifier of the employee.</param>
    /// <param name="request">The request containing the clock in information.</param>
    /// <returns>A task representing the asynchronous operation.</returns>
    Task<ApiClientResponse> ClockIn(Guid employeeId, ClockInViewModel request);

    /// <summary>
    /// Performs an employee clock out action.
    /// </summary>
    /// <param name="employeeId">The unique identifier of the employee.</param>
    /// <param name="request">The request containing the clock out information.</param>
    /// <returns>A task representing the asynchronous operation.</returns>
    Task<ApiClientResponse> ClockOut(Guid employeeId, ClockOutViewModel request);

    /// <summary>
    /// Performs an employee activate action.
    /// </summary>
    /// <param name="employeeId">The unique identifier of the employee.</param>
    /// <returns>A task representing the asynchronous operation.</returns>
    Task<ApiClientResponse> Activate(Guid employeeId);

    /// <summary>
    /// Performs an employee deactivate action.
    /// </summary>
    /// <param name="employeeId">The unique identifier of the employee.</param>
    /// <returns>A task representing the asynchronous operation.</returns>
    Task<ApiClientResponse> Deactivate(Guid employeeId);

    /// <summary>
    /// Performs an employee assign order action.
    /// </summary>
    /// <param name="employeeId">The unique identifier of the employee.</param>
    /// <param name="request">The request containing the order assignment information.</param>
    /// <returns>A task representing the asynchronous operation.</returns>
    Task<ApiClientResponse> AssignOrder(Guid employeeId, AssignOrderModel request);

    /// <summary>
    /// Performs an employee deassign order action.
    /// </summary>
    /// <param name="employeeId">The unique identifier of the employee.</param>
    /// <param name="request">The request containing the order deassignment information.</param>
    /// <returns>A task representing the asynchronous operation.</returns>
    Task<ApiClientResponse> DeassignOrder(Guid employeeId, AssignOrderModel request);

    /// <summary>
    /// Performs an employee underway order action.
    /// </summary>
    /// <param name="employeeId">The unique identifier of the employee.</param>
    /// <returns>A task representing the asynchronous operation.</returns>
    Task<ApiClientResponse> UnderwayOrder(Guid employeeId);

    /// <summary>
    /// Performs an employee completed order action.
    /// </summary>
    /// <param name="employeeId">The unique identifier of the employee.</param>
    /// <returns>A task representing the asynchronous operation.</returns>
    Task<ApiClientResponse> CompletedOrder(Guid employeeId);

    /// <summary>
    /// Prints end of shift ticket.
    /// </summary>
    /// <param name="employeeId">The unique identifier of the employee.</param>
    /// <param name="shiftId">The unique identifier of the shift.</param>
    /// <returns>A task representing the asynchronous operation.</returns>
    Task<ApiClientResponse> PrintEndOfShiftTicket(Guid employeeId, Guid shiftId);

    /// <summary>
    /// Updates the location of the employee.
    /// </summary>
    /// <param name="employeeId">The unique identifier of the employee.</param>
    /// <param name="location">The location of the employee.</param>
    /// <returns>A task representing the asynchronous operation.</returns>
    Task<ApiClientResponse> UpdateLocation(Guid employeeId, LatLong location);

    /// <summary>
    /// Updates the location of the employee from debug.
    /// </summary>
    /// <param name="employeeId">The unique identifier of the employee.</param>
    /// <param name="location">The location of the employee.</param>
    /// <returns>A task representing the asynchronous operation.</returns>
    Task<ApiClientResponse> UpdateLocationFromDebug(Guid employeeId, LatLong location);

    /// <summary>
    /// Updates the device token of the employee.
    /// </summary>
    /// <param name="employeeId">The unique identifier of the employee.</param>
    /// <param name="deviceToken">The device token to update.</param>
    /// <returns>A task representing the asynchronous operation.</returns>
    Task<ApiClientResponse> UpdateDeviceToken(Guid employeeId, string deviceToken);
}
