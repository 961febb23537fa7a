/*
 * Renders the vehicles page with one vehicle from Answer, opens that row's menu and picks Details.
 * It then checks that the dialog title names the same vehicle.
 */
using Bunit;
using DalleRio.Web.Client.Pages.Vehicle;

namespace DalleRio.Tests.Pages;

public class MenuActionTests : PagesContext
{
    /// <summary>
    /// A vehicle row's Details menu item opens that vehicle's details dialog.
    /// </summary>
    [Fact]
    public void TheVehiclesRowMenusDetailsOpensTheVehicle()
    {
        var provider = RenderWithDialogs(builder =>
        {
            builder.OpenComponent<Vehicles>(0);
            builder.CloseComponent();
        });
        provider.WaitForAssertion(() => Assert.Contains("Cargo bike 1", provider.Markup));

        // Clicking the row's menu button opens a popover; the Details item is then looked for only
        // among open popovers, retrying until it renders.
        provider.Find("td .mud-menu button").Click();
        provider.WaitForAssertion(() => provider.FindAll(".mud-popover-open .mud-list-item").First(i => i.TextContent.Trim() == L["DalleRio.Web.Client.Pages.Vehicle.Vehicles.Details"]).Click());

        provider.WaitForAssertion(() => Assert.Contains($"{L["DalleRio.Web.Client.Pages.Vehicle.VehicleDetails"]}: Cargo bike 1", provider.Find(".mud-dialog-title").TextContent));
    }

    /// <summary>
    /// The store endpoint returns empty operation state metadata and the users endpoint an empty
    /// object. Any other path gets null.
    /// </summary>
    protected override string Answer(HttpMethod method, string path, string body) =>
        path == $"/api/stores/{StoreId}" ? """{"operationStateMetaData":"{}"}"""
        : path == $"/api/stores/{StoreId}/vehicles"
            ? $$"""[{"id":"{{Guid.NewGuid()}}","storeId":"{{StoreId}}","name":"Cargo bike 1","active":true}]"""
            : path.EndsWith("/conneqtech/get-users") ? "{}" : null;
}
