/*
 * Logs the user out as soon as the page initialises, then navigates to the login page. The
 * logoutOnAllDevices query parameter is passed to LogoutAsync and is false when it is absent from
 * the URL.
 */
using System.Threading.Tasks;
using DalleRio.Application.Authorization;
using Microsoft.AspNetCore.Components;

namespace DalleRio.Web.Client.Pages.Account
{
    public class LogoutBase : ComponentBase
    {
        [Inject]
        private IReferenceTokenService ReferenceTokenService { get; set; }
        [Inject]
        private NavigationManager NavigationManager { get; set; }

        [Parameter]
        [SupplyParameterFromQuery(Name = "logoutOnAllDevices")]
        public bool LogoutOnAllDevices { get; set; }

        protected override async Task OnInitializedAsync()
        {
            await ReferenceTokenService.LogoutAsync(LogoutOnAllDevices);
            NavigationManager.NavigateTo("/account/login", false, false);
        }

    }

}
