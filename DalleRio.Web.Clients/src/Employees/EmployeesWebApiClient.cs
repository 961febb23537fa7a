/*
 * Gives access to the employees resource through the generic ResourceApiClient base, bound to the
 * "employees" resource name, and adds three GET lookups and four sub-clients. The constructor
 * builds every sub-client on the same HttpClient it passes to the base, so requests from this
 * object and its children share one client instance. The sub-clients stay fixed for the object's
 * lifetime, because their properties have only getters.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Clients.Employees.Orders;
using DalleRio.Web.Clients.Employees.Shifts;
using DalleRio.Web.Clients.Stores.Employees.WalletLedgers;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Views;

namespace DalleRio.Web.Clients.Employees;

internal class EmployeesWebApiClient : ResourceApiClient<Employee,Employee>, IEmployeesWebApiClient
{
    public IEmployeesActionWebApiClient Actions { get; }
    public IWalletLedgerApiClient WalletLedger { get; }
    public IShiftApiClient Shift { get; }
    public IExternalOrderApiClient ExternalOrder { get; }

    public async Task<ApiClientResponse<Employee>> GetEmployeeFromEmailAsync(string email)
    {
        // Plain concatenation puts the email straight after /api/employees/. A null email
        // concatenates as empty and yields the bare /api/employees/ path.
        return await GetAsync<Employee>("/api/employees/" + email);
    }

    public async Task<ApiClientResponse<IEnumerable<CourierViewModel>>> GetCouriers()
    {
        return await GetAsync<IEnumerable<CourierViewModel>>("/api/employees/couriers");
    }

    public async Task<ApiClientResponse<IEnumerable<EmployeeStores>>> GetEmployeeWithStores()
    {
        return await GetAsync<IEnumerable<EmployeeStores>>("/api/employees/employee-stores");
    }

    public EmployeesWebApiClient(HttpClient httpClient, IResourceApiClientErrorHandler resourceApiClientErrorHandler) : base(httpClient, resourceApiClientErrorHandler, "employees")
    {
        Actions = new EmployeesActionWebApiClient(httpClient);
        WalletLedger = new WalletLedgerApiClient(httpClient);
        Shift = new ShiftApiClient(httpClient);
        ExternalOrder = new ExternalOrderApiClient(httpClient);
    }
}
