using DalleRio.Application.Clients;
using DalleRio.Web.Clients.Employees.Orders;
using DalleRio.Web.Clients.Employees.Shifts;
using DalleRio.Web.Clients.Stores.Employees.WalletLedgers;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Views;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Employees;

/// <summary>
/// The client used to communicate with the <see cref="Employee"/> API endpoints.
/// </summary>
public interface IEmployeesWebApiClient : IResourceApiClient<Employee, Employee>
{
    /// <summary>
    /// Provides access to the Employee actions client for performing employee-related actions.
    /// </summary>
    IEmployeesActionWebApiClient Actions { get; }


    /// <summary>
    /// Provides access to the wallet ledger client for managing employee wallet ledgers.
    /// </summary>
    IWalletLedgerApiClient WalletLedger { get; }


    /// <summary>
    /// Provides access to the shift api client for managing employee shifts.
    /// </summary>
    IShiftApiClient Shift { get; }

    /// <summary>
    /// Provides access to the external order api client for managing employee external orders.
    /// </summary>
    IExternalOrderApiClient ExternalOrder { get; }

    /// <summary>
    /// Gets an employee from a specified email address.
    /// </summary>
    /// <param name="email">The email address of the employee to get.</param>
    /// <returns>The employee with the specified email address or null if not found.</returns>
    Task<ApiClientResponse<Employee>> GetEmployeeFromEmailAsync(string email);

    /// <summary>
    /// Gets the list of employees with the role of Courier.
    /// </summary>
    /// <returns>The list of employees with the role of Courier.</returns>
    Task<ApiClientResponse<IEnumerable<CourierViewModel>>> GetCouriers();

    /// <summary>
    /// Gets the stores of the current user.
    /// </summary>
    /// <returns>The list of employee stores.</returns>
    Task<ApiClientResponse<IEnumerable<EmployeeStores>>> GetEmployeeWithStores();
}
