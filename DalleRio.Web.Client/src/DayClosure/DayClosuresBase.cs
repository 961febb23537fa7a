/*
 * Sets the day closures breadcrumb and keeps StoreId matched to the selected store. The
 * store-selected handler is registered before the first lookup. A render is requested only when an
 * id comes back, so a null result keeps the previous id.
 */
using DalleRio.Application.Events;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.DayClosure
{
    public class DayClosuresBase : WebPageComponentBase
    {
        protected Guid StoreId { get; set; }

        protected override async Task OnInitializedAsync()
        {
            await SetBreadcrumbsAsync(new BreadcrumbItem(L["DalleRio.Web.Client.Pages.DayClosure.DayClosures"], null));

            AddEventHandler(ClientEventRoutingKeys.User.Store.Selected, async (e) => await SetStoreId());
            await SetStoreId();
        }

        protected async Task SetStoreId() 
        { 
            var storeId = await GetStoreIdAsync();
            if(storeId != null)
            {
                StoreId = storeId.Value;
                await StateHasChangedAsync();
            }
        }
    }
}
