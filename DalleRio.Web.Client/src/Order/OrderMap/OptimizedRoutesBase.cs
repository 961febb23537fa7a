/*
 * Fetches route proposals for one store when the component starts and keeps them for the markup,
 * with the time of the last successful load. Selecting a solution toggles it and reports the new
 * selection, which may be null, to the parent through the callback. Courier assignment is stored
 * on the solution objects themselves, so unassigning a courier scans every optimization's
 * solutions.
 */
using DalleRio.Web.Domain.Models.Views.Map;
using Microsoft.AspNetCore.Components;

namespace DalleRio.Web.Client.Pages.Order.OrderMap;

/// <summary>
/// The route plans the Web API proposes for the store's delivery orders; choosing one hands it to
/// the order map, choosing it again hands on null.
/// </summary>
public class OptimizedRoutesBase : WebPageComponentBase
{
    [Parameter] public Guid? StoreId { get; set; }

    [Parameter] public EventCallback<RouteSolutionViewModel> OnSelectedRouteSolution { get; set; }

    protected List<RouteOptimizationViewModel> RouteOptimizations { get; set; } = [];

    protected RouteSolutionViewModel SelectedRouteSolution { get; set; }

    protected DateTime? UpdatedAt { get; set; }

    protected override async Task OnInitializedAsync() => await LoadAsync();

    protected async Task LoadAsync()
    {
        // StoreId must be set, because its Value is read without a check.
        var response = await WebApiClient.Maps.OptimizeRoutesAsync(StoreId.Value);
        // On failure the previous list and UpdatedAt stay as they were.
        if (!response.Success)
            return;

        RouteOptimizations = response.Content?.ToList() ?? [];
        UpdatedAt = DateTime.UtcNow;
    }

    protected async Task SelectAsync(RouteSolutionViewModel routeSolution)
    {
        SelectedRouteSolution = SelectedRouteSolution == routeSolution ? null : routeSolution;
        await OnSelectedRouteSolution.InvokeAsync(SelectedRouteSolution);
    }

    public void AssignCourier(RouteSolutionViewModel routeSolution, Guid courierId) =>
        routeSolution.AssignedCourierId = courierId;

    public void UnassignCouriers(Guid courierId)
    {
        foreach (var routeSolution in RouteOptimizations.SelectMany(x => x.RouteSolutions ?? []).Where(x => x.AssignedCourierId == courierId))
            routeSolution.AssignedCourierId = null;
    }
}
