/*
 * Sets the edit-account breadcrumbs, a link back to /account followed by this page's own entry,
 * and sets them again whenever a store is selected.
 */
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;
using DalleRio.Application.Client.Authorization;
using DalleRio.Application.Events;
using DalleRio.Identity.Domain;
using MudBlazor;
using ArgumentException = System.ArgumentException;

namespace DalleRio.Web.Client.Pages.Account
{
    public class EditMyAccountBase : WebPageComponentBase
    {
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
            // The third argument disables the last breadcrumb, so the current page is shown but
            // cannot be clicked.
            await SetBreadcrumbsAsync(new[] {
                new BreadcrumbItem(L["DalleRio.Web.Components.Store.Account.MyAccountPage.BreadCrumbName"], href:"/account"),
                new BreadcrumbItem(L["DalleRio.Web.Components.Store.Account.EditMyAccountPage.BreadCrumbName"], href: string.Empty, true)
            });
        }
    }
}
