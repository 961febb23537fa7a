/*
 * Shows the organisation's stores and saves which one the user works in. On initialisation it
 * loads the stores and the user data, then restores the saved store or takes the first store.
 * Every assignment to SelectedStore writes its id into the user data, re-renders the component and
 * publishes Store.Selected. The profile widget and the account pages react to that event.
 */
using Blazored.Modal.Services;
using DalleRio.Application.Events;
using MudBlazor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ArgumentException = System.ArgumentException;

namespace DalleRio.Web.Client.Pages.Account
{
    public class AccountNavigationWidgetStoreSelectBase : WebPageComponentBase
    {
        public IEnumerable<DalleRio.Identity.Domain.Models.Stores.Store> Stores { get; private set; }
        protected override async Task OnInitializedAsync()
        {
            await GetStoreAndUserInformationAsync();
        }

        private DalleRio.Identity.Domain.Models.Stores.Store _selectedStore;
        public DalleRio.Identity.Domain.Models.Stores.Store SelectedStore
        {
            get => _selectedStore;
            // The setter runs OnDifferentStoreSelected on every assignment, even when the same
            // store is assigned again.
            set { _selectedStore = value; OnDifferentStoreSelected(); }
        }

        public async Task GetStoreAndUserInformationAsync()
        {
            try
            {
                var organisation = await GetOrganisationEnvironmentAsync();

                Stores = organisation.Stores;

                var userData = await GetUserDataAsync();

                if (userData.SelectedStoreId.HasValue)
                {
                    // Writing the field rather than the property restores the saved store without
                    // saving it again or publishing Store.Selected. If the saved id matches no
                    // store, First throws and the catch passes the error to ErrorHandler.
                    _selectedStore =
                        organisation.Stores.First(s => s.Id == userData.SelectedStoreId);
                }
                else
                    SelectedStore = organisation.Stores.FirstOrDefault();

                await StateHasChangedAsync();
            }
            catch (Exception e)
            {
                ErrorHandler.ProcessError(e);
            }
        }
        public async void OnDifferentStoreSelected()
        {
            try
            {
                var userData = await GetUserDataAsync();
                userData.SelectedStoreId = SelectedStore.Id;
                await SetUserDataAsync(userData);
                await StateHasChangedAsync();
                EventService.Publish(ClientEventRoutingKeys.User.Store.Selected, SelectedStore.Id);
            }
            catch (Exception e)
            {
                ErrorHandler.ProcessError(e);
            }
        }

        protected Task<IEnumerable<DalleRio.Identity.Domain.Models.Stores.Store>> SearchStore(string value)
        {
            // Filtering works like the profile search. Empty text, or text that exactly matches
            // the shown store's name, returns every store; any other text matches names by
            // case-insensitive substring.
            if (SelectedStore != null && SelectedStore.Name.Equals(value))
            {
                return Task.FromResult(Stores);
            }

            if (string.IsNullOrEmpty(value))
            {
                return Task.FromResult(Stores);
            }

            return Task.FromResult(Stores.Where(x => x.Name.Contains(value, StringComparison.InvariantCultureIgnoreCase)));
        }
    }
}
