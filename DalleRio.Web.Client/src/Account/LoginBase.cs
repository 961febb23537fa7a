/*
 * After a valid login, sends the user to /direct by client-side navigation, without forcing a full
 * reload and without replacing the history entry.
 */
using Blazored.LocalStorage;
using DalleRio.Application;
using DalleRio.Application.Authorization;
using DalleRio.Application.Events;
using DalleRio.Web.Client.Pages.Account;
using DalleRio.Web.Clients;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using  DalleRio.Application.Extensions;

namespace DalleRio.Web.Client.Pages.Account
{
    public class LoginBase : WebPageComponentBase
    {
        public void HandleValidLogin()
        {
            NavigationManager.NavigateTo("/direct", false, false);
        }
    }
}
