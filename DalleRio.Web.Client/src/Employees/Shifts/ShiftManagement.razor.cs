/*
 * Blazor page base that, on initialization, loads the current store id into StoreId and then
 * requests a re-render.
 */
using DalleRio.Web.Domain.Models.Views;
using Microsoft.AspNetCore.Components;

namespace DalleRio.Web.Client.Pages.Employees.Shifts;

public class ShiftManagementBase : WebPageComponentBase
{
    [Parameter] public Guid EmployeeId { get; set; }
    [Parameter] public IEnumerable<StoreEmployeeListViewModel> Employees { get; set; } = new List<StoreEmployeeListViewModel>();
    public Guid StoreId { get; set; }
    protected override async Task OnInitializedAsync()
    {
        await SetCurrentStore();
    }

    public async Task SetCurrentStore()
    {
        var currentStore = await CurrentStoreProvider.GetStoreIdAsync();
        // When no store is set, StoreId keeps its prior value, Guid.Empty by default.
        if (currentStore != null) StoreId = currentStore.Value;
        await StateHasChangedAsync();
    }
}
