/*
 * Lets the user pick one of the current store's profiles in an autocomplete, and passes that
 * choice on. After the first render the base class loads the store id and its profiles. It then
 * picks a profile from the remembered ProfileId, else the default profile, else the first one.
 * Setting SelectedProfile to a different non-null profile records it in EnvironmentState, saves it
 * through ClientSettingsManager and publishes Profile.Selected. A Store.Selected event clears the
 * choice and reloads the list, and the derived class draws a header followed by the autocomplete,
 * or by a progress bar while Profiles is still null.
 */
using DalleRio.Application.Extensions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Web.Virtualization;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using MudBlazor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Blazored.LocalStorage;
using DalleRio.Application.Events;
using DalleRio.Application.Menu;
using DalleRio.Web.Client.Pages.Account;
using DalleRio.Web.Client.Shared;
using DalleRio.Web.Clients;
using DalleRio.Web.Clients.Stores.Profiles;
using DalleRio.Web.Domain.Models.Resources;
using Microsoft.Extensions.Options;

namespace DalleRio.Web.Client.Pages.Account
{
    public class AccountNavigationWidgetProfileSelectBase : WebPageComponentBase
    {
        [Inject]
        public DalleRio.Web.Components.Settings.IClientSettingsManager ClientSettingsManager { get; set; }
        public Guid? StoreId { get; set; }

        protected IEnumerable<Profile> Profiles { get; private set; }

        private Profile _selectedProfile;

        protected Profile SelectedProfile {
            get
            {
                return _selectedProfile;
            }
            set
            {
                // Assigning the same profile again, or null, only stores it. Only a change to a
                // non-null profile calls OnProfileSelected, so clearing the selection on a store
                // switch publishes nothing.
                if (_selectedProfile != value)
                {
                    _selectedProfile = value;

                    if (value.IsNotNull())
                    {
                        OnProfileSelected();
                    }
                }
            } }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // Loading waits for the first render, so the component first draws with Profiles null
            // and shows the progress bar. The event handler is also registered only once.
            if (firstRender)
            {
                AddEventHandler(ClientEventRoutingKeys.User.Store.Selected, async _ =>
                {
                    // Clearing both the selection and the stored ProfileId makes RefreshAsync fall
                    // back to the new store's default or first profile, instead of looking up an
                    // id from the previous store.
                    SelectedProfile = null;
                    EnvironmentState.ProfileId = null;
                    await RefreshAsync();
                });

                await RefreshAsync();
            }
        }

        public async void OnProfileSelected()
        {
            try
            {
                // By the time Profile.Selected is published, the id is already in EnvironmentState
                // and saved as the profile scope.
                EnvironmentState.ProfileId = SelectedProfile.Id;
                await StateHasChangedAsync();                            
                await ClientSettingsManager.SetProfileScopeAsync(SelectedProfile.Id);

                EventService.Publish(ClientEventRoutingKeys.User.Profile.Selected, SelectedProfile.Id);
            }
            catch (Exception e)
            {
                ErrorHandler.ProcessError(e);
            }
        }

        protected Task<IEnumerable<Profile>> SearchProfile(string value)
        {
            // The text is compared to the selected profile's name with an exact, case-sensitive
            // match. When they are equal the full list comes back, so reopening the box while a
            // profile is shown lists every profile and not only that one.
            if (SelectedProfile != null && SelectedProfile.Name.Equals(value))
            {
                return Task.FromResult(Profiles);
            }

            if (string.IsNullOrEmpty(value))
            {
                return Task.FromResult(Profiles);
            }

            // Other text uses a case-insensitive substring match: with profiles Main, Mainz and
            // Outlet, typing "main" yields Main and Mainz.
            return Task.FromResult(Profiles.Where(x => x.Name.Contains(value, StringComparison.InvariantCultureIgnoreCase)));
        }


        public async Task RefreshAsync()
        {
            try
            {
                IsLoading = true;
                StoreId = await CurrentStoreProvider.GetStoreIdAsync();

                // With no current store, Profiles keeps whatever it held before.
                if (StoreId.HasValue)
                {
                    var profilesResponse = await WebApiClient.Stores.Profiles.GetAsync(StoreId.Value);

                    if (profilesResponse.Success)
                    {
                        Profiles = profilesResponse.Content.ToList();
                        IsLoading = false;
                    }
                }

                if (Profiles != null && Profiles.Any())
                {
                    var selectedProfileId = EnvironmentState.ProfileId;

                    // If ProfileId holds Outlet's id, Outlet is chosen. If the stored id matches
                    // no profile, the result is null and nothing is published. With no stored id,
                    // a profile marked IsDefault wins, otherwise the first in the list.
                    SelectedProfile = selectedProfileId.IsNotNullOrEmpty()
                        ? Profiles.FirstOrDefault(p => p.Id == selectedProfileId)
                        : Profiles.FirstOrDefault(p => p.IsDefault) ?? Profiles.First();
                }

                await StateHasChangedAsync();
            }
            catch (Exception e)
            {
                ErrorHandler.ProcessError(e);
            }

        }
    }

    public class AccountNavigationWidgetProfileSelect : AccountNavigationWidgetProfileSelectBase
    {
        /// <summary>
        /// Each call site has a fixed sequence number so Blazor can diff renders. The autocomplete
        /// branch returns early, so the progress bar is emitted only while Profiles is null.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudText>(0);
            builder.AddAttribute(1, "Style", "font-weight:bolder;");
            builder.AddAttribute(2, "Class", "mx-5 mt-2");
            builder.AddAttribute(3, "Typo", Typo.subtitle1);
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(content =>
                content.AddContent(5, (string)L["DalleRio.Web.Client.Pages.Account.AccountNavigationWidgetProfileSelect.SelectedProfileHeaderText"])));
            builder.CloseComponent();

            if (Profiles != null)
            {
                builder.OpenComponent<MudAutocomplete<Profile>>(6);
                builder.AddAttribute(7, "SearchFunc", new Func<string, CancellationToken, Task<IEnumerable<Profile>>>((value, _) => SearchProfile(value)));
                // MaxItems equals the profile count, so no match is cut from the dropdown.
                builder.AddAttribute(8, "MaxItems", (int?)Profiles.Count());
                builder.AddAttribute(9, "Dense", true);
                builder.AddAttribute(10, "Margin", Margin.Dense);
                builder.AddAttribute(11, "ToStringFunc", new Func<Profile, string>(p => p?.Name));
                builder.AddAttribute(12, "CoerceText", true);
                builder.AddAttribute(13, "Adornment", Adornment.Start);
                builder.AddAttribute(14, "AdornmentColor", Color.Info);
                builder.AddAttribute(15, "AnchorOrigin", Origin.BottomCenter);
                builder.AddAttribute(16, "PopoverClass", "dallerio-account-popup-select-items");
                builder.AddAttribute(17, "Class", "dallerio-account-popup-select");
                builder.AddAttribute(18, "Value", SelectedProfile);
                // Writing through the SelectedProfile setter is what turns a pick in the box into
                // OnProfileSelected.
                builder.AddAttribute(19, "ValueChanged", EventCallback.Factory.Create<Profile>(this, new Action<Profile>(value => SelectedProfile = value)));
                builder.CloseComponent();
                return;
            }

            builder.OpenComponent<MudElement>(20);
            builder.AddAttribute(21, "HtmlTag", "div");
            builder.AddAttribute(22, "Class", "px-5 py-3");
            builder.AddAttribute(23, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<MudProgressLinear>(24);
                content.AddAttribute(25, "Color", Color.Primary);
                content.AddAttribute(26, "Indeterminate", true);
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
