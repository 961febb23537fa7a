/*
 * Sets the account page breadcrumb, renews it whenever a store is selected, and switches between
 * dark and light themes.
 */
using DalleRio.Application.Events;
using DalleRio.Application.Menu;
using Microsoft.Extensions.Options;
using MudBlazor;
using System.Threading.Tasks;
using DalleRio.Identity.Domain;

namespace DalleRio.Web.Client.Pages.Account
{
    public class MyAccountBase : WebPageComponentBase
    {
        public const string Dark = "Dark";

        protected override async Task OnInitializedAsync()
        {
            await SetCurrentStore();

            AddEventHandler(ClientEventRoutingKeys.User.Store.Selected, async e =>
            {
                await SetCurrentStore();
            });
        }

        private async Task SetCurrentStore()
        {
            await SetBreadcrumbsAsync(new[] { new BreadcrumbItem(L["DalleRio.Web.Components.Store.Account.MyAccountPage.BreadCrumbName"], href: null, true) });
        }


        public void ThemeChanged(string theme)
        {
            // Only the exact, case-sensitive value "Dark" turns dark mode on; any other value
            // turns it off. The flag is static on MainLayoutBase, so every reader shares it.
            DalleRio.Web.Client.Shared.MainLayoutBase.UseDarkMode = theme == Dark;
            NavigationManager.NavigateTo("/account", false, false);
        }
    }
}
