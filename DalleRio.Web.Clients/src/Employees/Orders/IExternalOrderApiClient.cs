using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Employees.Orders;

/// <summary>
/// The client used to communicate with the <see cref="Employee"/> API endpoints for <see cref="ExternalOrder"/> resources.
/// </summary>
public interface IExternalOrderApiClient
{
    /// <summary>
    /// Gets a collection of orders for a specific employee.
    /// </summary>
    /// <param name="employeeId">The unique identifier of the employee.</param>
    /// <param name="query">An optional query to filter the orders.</param>
    /// <returns>The list of employee <seealso cref="ExternalOrder"/> resources.</returns>
    Task<ApiClientResponse<IEnumerable<ExternalOrderListViewModel>>> GetEmployeeOrdersAsync(Guid employeeId, Func<IQueryable<ExternalOrder>, IQueryable<ExternalOrder>>? query = null);
}
