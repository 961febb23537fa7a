/*
 * Resolves the current store when the page starts and again whenever a store-selected event
 * arrives. For a store id it records the id and the terminating flag and sets the settings
 * breadcrumb. Without an id, the earlier values stay as they were.
 */
using DalleRio.Application.Clients;
using DalleRio.Application.Events;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Setting;

public class StoreSettingsBase : WebPageComponentBase
{
	protected Guid StoreId { get; set; }
	protected bool IsStoreOnTerminating { get; set; }
	protected override async Task OnInitializedAsync()
    {
        await SetCurrentStore();
        AddEventHandler(ClientEventRoutingKeys.User.Store.Selected, async _ => await SetCurrentStore());
    }

	private async Task SetCurrentStore()
    {
	    var storeId = await GetStoreIdAsync();
	    if (storeId.HasValue)
	    {
		    StoreId = storeId.Value;
		    IsStoreOnTerminating = await base.IsStoreOnTerminating();
		    await SetBreadcrumbsAsync([new BreadcrumbItem(L["DalleRio.Web.Client.Pages.Settings.BreadCrumb"], null, true)]);
		}
    }
}
