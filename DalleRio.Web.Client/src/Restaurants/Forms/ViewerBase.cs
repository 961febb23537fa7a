/*
 * Shows a restaurant without editing it. On initialization it sets the page breadcrumb, subscribes
 * to the shared designer service's change event to re-render, and asks the service to load the
 * restaurant. The loaded data then stays in the service.
 */
using DalleRio.Web.Client.Pages.Restaurants.Models;
using DalleRio.Web.Client.Pages.Restaurants.Services;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using System;
using System.Threading.Tasks;

namespace DalleRio.Web.Client.Pages.Restaurants.Forms
{
    public class ViewerBase : WebPageComponentBase
    {
        #region Injects

        [Inject] protected IRestaurantDesignerService Service { get; set; }

        #endregion
        protected override async Task OnInitializedAsync()
        {
            await SetBreadcrumbsAsync(new BreadcrumbItem(L["DalleRio.Portal.Client.Pages.Stores.Restaurant"], null, true));
            // Subscribing before the load means the change raised by loading refreshes this view.
            Service.OnChange += OnServiceChanged;
            await LoadRestaurantAsync();
        }

        private void OnServiceChanged()
        {
            InvokeAsync(StateHasChanged);
        }

        public override void Dispose()
        {
            Service.OnChange -= OnServiceChanged;
            base.Dispose();
        }

        private async Task LoadRestaurantAsync()
        {
            try
            {
                IsLoading = true;
                // Load failures go to ErrorHandler, and the finally block clears IsLoading even
                // after an error.
                await Service.LoadRestaurantAsync();
            }
            catch (Exception ex)
            {
                ErrorHandler.ProcessError(ex, null);
            }
            finally
            {
                IsLoading = false;
            }
        }
    }
}
