using DalleRio.Application.Menu.Engine;
using DalleRio.Application.Menu.Flat;
using DalleRio.Web.Clients;

namespace DalleRio.Web.Client.Pages.Order.NewOrder;

public static class MenuCollectionExtensions
{
    /// <summary>
    /// The menu of the collection's product line laid out flat by the Web API for one sales channel
    /// and sales area; an empty menu when the answer fails.
    /// </summary>
    public static async Task<FlatMenu> GetFlatMenuAsync(this MenuCollection menuCollection, IWebApiClient webApiClient, Guid salesChannelId, Guid salesAreaId)
    {
        var response = await webApiClient.Menus.ProductLines.Models.GetFlatMenuModelAsync(menuCollection.ProductLineId, salesChannelId, salesAreaId);
        return response.Success ? response.Content : new FlatMenu();
    }
}
