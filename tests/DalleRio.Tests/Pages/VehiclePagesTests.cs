using Bunit;
using DalleRio.Web.Client.Pages.Vehicle;

namespace DalleRio.Tests.Pages;

public class VehiclePagesTests : PagesContext
{
    /// <summary>
    /// The vehicles page lists the selected store's active vehicles.
    /// </summary>
    [Fact]
    public void TheVehiclesPageListsTheStoresActiveVehicles()
    {
        var provider = RenderWithDialogs(builder =>
        {
            builder.OpenComponent<Vehicles>(0);
            builder.CloseComponent();
        });

        provider.WaitForAssertion(() => Assert.Contains("Cargo bike 1", provider.Markup));
        // The inactive vehicle must be filtered out.
        Assert.DoesNotContain("Scooter 2", provider.Markup);
    }

    /// <summary>
    /// An empty store object is enough for the page. The vehicle list holds one active and one
    /// inactive vehicle.
    /// </summary>
    protected override string Answer(HttpMethod method, string path, string body) =>
        path == $"/api/stores/{StoreId}" ? "{}"
        : path == $"/api/stores/{StoreId}/vehicles"
            ? $$"""[{"id":"{{Guid.NewGuid()}}","storeId":"{{StoreId}}","name":"Cargo bike 1","active":true},{"id":"{{Guid.NewGuid()}}","storeId":"{{StoreId}}","name":"Scooter 2","active":false}]"""
            : null;
}
