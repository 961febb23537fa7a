/*
 * Renders one table item of the restaurant designer inside the dialog host, opens its dialog by
 * clicking it, picks the check-asked status, and then checks both the colour in the markup and the
 * request body the page sent. Before rendering, the restaurant and its selected floor are set on
 * the designer service taken from the container. Answer records the body of each non-GET request
 * so the last assertion can read the status sent.
 */
using Bunit;
using DalleRio.Web.Client.Pages.Restaurants.Enums;
using DalleRio.Web.Client.Pages.Restaurants.Forms;
using DalleRio.Web.Client.Pages.Restaurants.Models;
using DalleRio.Web.Client.Pages.Restaurants.Services;
using DalleRio.Web.Domain.Enums;
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Tests.Pages;

public class RestaurantPagesTests : PagesContext
{
    /// <summary>
    /// Body of the latest non-GET request; each such request overwrites it.
    /// </summary>
    private string _statusSent;

    /// <summary>
    /// Choosing "check asked" in a table's dialog sends the status and colours the table for
    /// payment.
    /// </summary>
    [Fact]
    public void ATableMarkedCheckAskedIsColouredForPayment()
    {
        var table = new TableViewModel { Id = Guid.NewGuid(), Name = "T1", ItemType = ItemType.RoundTable, Width = 60, Height = 60 };
        var floor = new FloorViewModel { Id = Guid.NewGuid(), Name = "Terrace", Items = { table } };
        var service = Services.GetRequiredService<IRestaurantDesignerService>();
        service.Restaurant = new RestaurantViewModel { Id = Guid.NewGuid(), StoreId = StoreId, Floors = { floor } };
        service.SelectedFloor = floor;
        var provider = RenderWithDialogs(builder =>
        {
            builder.OpenComponent<Item>(0);
            builder.AddAttribute(1, nameof(Item.ItemModel), table);
            builder.CloseComponent();
        });
        // This is checked before the click so the later assertion shows that the colour comes from
        // the status change and not from the first render.
        Assert.DoesNotContain("#FFF59D", provider.Markup);

        provider.Find("div.item").Click();
        Click(provider, L["DalleRio.Web.Components.Restaurant.SelectDialog.CheckAsked"]);

        // WaitForAssertion retries until the markup re-rendered after the request shows the
        // colour, or until the wait timeout runs out.
        provider.WaitForAssertion(() => Assert.Contains("#FFF59D", provider.Markup));
        // The enum is cast to int because the body is matched as JSON text with a numeric
        // tableStatus value.
        Assert.Contains($"\"tableStatus\":{(int)RestaurantTableStatusTypes.CheckAsked}", _statusSent);
    }

    protected override string Answer(HttpMethod method, string path, string body)
    {
        if (method != HttpMethod.Get)
        {
            _statusSent = body;
        }
        return null;
    }
}
