/*
 * Lists, creates and links store employees by building /api/stores/{storeId}/employees routes for
 * the inherited ApiClient helpers. List endpoints return view models, while creation sends and
 * returns the Employee resource.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Views;

namespace DalleRio.Web.Clients.Stores.StoreEmployees;
internal class StoreEmployeeApiClient : ApiClient, IStoreEmployeeApiClient
{
    public StoreEmployeeApiClient(HttpClient httpClient) : base(httpClient)
    {
    }

    public async Task<ApiClientResponse<IEnumerable<StoreEmployeeListViewModel>>> GetAsync(Guid storeId)
    {
        return await GetAsync<IEnumerable<StoreEmployeeListViewModel>>($"/api/stores/{storeId}/employees");
    }

    public async Task<ApiClientResponse<Employee>> CreateAsync(Guid storeId, Employee employee)
    {
        return await PostAsync<Employee, Employee>($"/api/stores/{storeId}/employees", employee);
    }

    public async Task<ApiClientResponse<IEnumerable<StoreEmployeeListViewModel>>> GetAvailableCouriersAsync(Guid storeId)
    {
        return await GetAsync<IEnumerable<StoreEmployeeListViewModel>>($"/api/stores/{storeId}/employees/available-couriers");
    }

    public async Task<ApiClientResponse<StoreEmployeeViewModel>> GetStoreOwnerAsync(Guid storeId)
    {
        return await GetAsync<StoreEmployeeViewModel>($"/api/stores/{storeId}/employees/store-owner");
    }

    /// <summary>
    /// storeIds.First() supplies the route's store, so the list must be non-empty: First throws
    /// InvalidOperationException on an empty list. The full list, first id included, is still sent
    /// as the POST body, so [A, B] goes to /api/stores/A/... with body [A, B].
    /// </summary>
    public async Task<ApiClientResponse> CreateEmployeeStoresAsync(List<Guid> storeIds, Guid employeeId)
    {
        return await PostAsync<List<Guid>>($"/api/stores/{storeIds.First()}/employees/{employeeId}/create-employee-stores", storeIds);
    }

    /// <summary>
    /// Removal is also a POST with the ids in the body rather than an HTTP DELETE, and it has the
    /// same non-empty requirement for storeIds.
    /// </summary>
    public async Task<ApiClientResponse> DeleteEmployeeStoresAsync(List<Guid> storeIds, Guid employeeId)
    {
        return await PostAsync<List<Guid>>($"/api/stores/{storeIds.First()}/employees/{employeeId}/delete-employee-stores", storeIds);
    }
    public async Task<ApiClientResponse<IEnumerable<DayClosureEmployeeListViewModel>>> GetDayClosureEmployees(Guid storeId)
    {
        return await GetAsync<IEnumerable<DayClosureEmployeeListViewModel>>($"/api/stores/{storeId}/employees/day-closure-employees");
    }
}
