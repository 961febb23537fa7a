/*
 * Makes sure a signed-in user has a store selected. If the user data holds no store and the
 * organisation has exactly one, that store is chosen and saved without asking. With several stores
 * a selection dialog opens and the component awaits its result. With no stores nothing happens.
 */
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;
using Newtonsoft.Json;
using Blazored.LocalStorage;
using DalleRio.Application;
using DalleRio.Application.Authorization;
using DalleRio.Application.Events;
using DalleRio.Application.Extensions;
using DalleRio.Application.Menu;
using DalleRio.Web.Client.Pages.Account;
using DalleRio.Web.Clients;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Settings;
using MudBlazor.Extensions;

namespace DalleRio.Web.Client.Pages.Account
{
    public class EnsureStoreIsSelected : WebPageComponentBase
    {
        protected DalleRio.Identity.Registry.OrganisationEnvironment Organisation { get; private set; }

        protected override async Task OnInitializedAsync()
        {
            // The check runs only when the current principal has a UserId; otherwise the component
            // does nothing.
            if (CurrentClaimsPrincipal.ClaimsPrincipal?.UserId != null)
            {
                var userData = await GetUserDataAsync();

                if (!userData.SelectedStoreId.HasValue)
                {
                    Organisation = await GetOrganisationEnvironmentAsync();

                    if (Organisation.Stores.Count() == 1)
                    {
                        userData.SelectedStoreId = Organisation.Stores.Single().Id;
                        await SetUserDataAsync(userData);
                    }
                    else if (Organisation.Stores.Count() > 1)
                    {
                        // Escape and backdrop clicks are disabled, so the user cannot dismiss the
                        // dialog without acting inside it.
                        var options = new DialogOptions { CloseOnEscapeKey = false, DisableBackdropClick = true };

                        await DialogService.Show<SelectStoreDialog>("Please select a store", options).Result;

                        await StateHasChangedAsync();
                    }
                }
            }
        }
    }
}
