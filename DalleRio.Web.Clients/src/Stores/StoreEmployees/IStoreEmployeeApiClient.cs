/*
 * Reads and creates a store's employees, lists its available couriers, its owner and its
 * day-closure employees, and links one employee to several stores or unlinks them at once.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Views;

namespace DalleRio.Web.Clients.Stores.StoreEmployees;

public interface IStoreEmployeeApiClient
{
    Task<ApiClientResponse<IEnumerable<StoreEmployeeListViewModel>>> GetAsync(Guid storeId);
    Task<ApiClientResponse<Employee>> CreateAsync(Guid storeId, Employee employee);
    Task<ApiClientResponse<IEnumerable<StoreEmployeeListViewModel>>> GetAvailableCouriersAsync(Guid storeId);
    Task<ApiClientResponse<StoreEmployeeViewModel>> GetStoreOwnerAsync(Guid storeId);
    /// <summary>
    /// Both store-link calls take a list of store ids for a single employee and answer without
    /// payload.
    /// </summary>
    Task<ApiClientResponse> CreateEmployeeStoresAsync(List<Guid> storeIds, Guid employeeId);
    Task<ApiClientResponse> DeleteEmployeeStoresAsync(List<Guid> storeIds, Guid employeeId);
    Task<ApiClientResponse<IEnumerable<DayClosureEmployeeListViewModel>>> GetDayClosureEmployees(Guid storeId);
}
