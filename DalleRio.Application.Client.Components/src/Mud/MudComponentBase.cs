/*
 * Serves as a base for interactive components, giving them injected and cascaded services plus
 * helpers for re-rendering, breadcrumbs, per-user data, event and SignalR subscriptions, and claim
 * checks. Handlers added through AddEventHandler and AddSignalRMessageHandler are registered under
 * two per-instance ids, and Dispose passes those same ids back to the services, so a subclass that
 * overrides Dispose needs to call the base method to release them. User data calls are keyed by
 * the current principal's UserId and do nothing with the service when there is none.
 */
using Blazored.Toast.Services;
using DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Client.Authorization;
using DalleRio.Application.Client.Components.Mud.Errors;
using DalleRio.Application.Client.Components.Mud.Services;
using DalleRio.Application.Events;
using DalleRio.Application.Identity;
using DalleRio.Application.Localization.LanguageResources;
using DalleRio.Application.SignalR.Message;
using DalleRio.Application.SignalR.Router;
using FluentValidation;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace DalleRio.Application.Client.Components.Mud
{
    public class MudComponentBase : ComponentBase, IDisposable
    {
        /// <summary>
        /// Cascaded rather than injected, so it is null when no ancestor supplies it;
        /// SetBreadcrumbsAsync skips the call in that case.
        /// </summary>
        [CascadingParameter] protected IBreakcrumbService BreakcrumbService { get; set; }
        [CascadingParameter] protected IErrorHandler ErrorHandler { get; set; }
        [Inject] protected IDialogService DialogService { get; set; }
        [Inject] protected ISnackbar Snackbar { get; set; }
        [Inject] protected IUserDataService UserDataService { get; set; }
        [Inject] protected ICurrentClaimsPrincipal CurrentClaimsPrincipal { get; set; }
        [Inject] protected NavigationManager NavigationManager { get; set; }
        [Inject] protected IStringLocalizer<Global> L { get; set; }
        [Inject] protected IEventService EventService { get; set; }
        [Inject] protected ISignalRRouter SignalRRouter { get; set; }

        protected bool IsLoading { get; set; }
        /// <summary>
        /// Fresh for each component instance, so handlers from two instances of the same component
        /// are kept under separate keys.
        /// </summary>
        protected Guid EventHandlersId { get; } = Guid.NewGuid();
        protected Guid SignalRHandlersId { get; } = Guid.NewGuid();
        
        protected async Task StateHasChangedAsync()
        {
            // Routes the re-render through the component's dispatcher, letting callbacks from
            // events or SignalR messages request a render from outside it.
            await InvokeAsync(StateHasChanged);
        }

        protected virtual Task SetBreadcrumbsAsync(params BreadcrumbItem[] breadcrumbItems)
        {
            BreakcrumbService?.SetBreadcrumbs(breadcrumbItems);
            return Task.CompletedTask;
        }

        protected async Task<UserData> GetUserDataAsync()
        {
            // Returns null when the principal carries no UserId instead of querying the service.
            return CurrentClaimsPrincipal.ClaimsPrincipal.UserId.HasValue ? await UserDataService.GetUserDataAsync(CurrentClaimsPrincipal.ClaimsPrincipal.UserId.Value) : null;
        }

        protected async Task SetUserDataAsync(UserData userData)
        {
            // Without a UserId the data is dropped without any error.
            if (CurrentClaimsPrincipal.ClaimsPrincipal.UserId.HasValue)
            {
                await UserDataService.SetUserDataAsync(CurrentClaimsPrincipal.ClaimsPrincipal.UserId.Value, userData);
            }
        }

        protected void AddEventHandler(string routingPattern, Func<EventData, Task> func)
        {
            EventService.AddEventHandler(EventHandlersId, routingPattern, func);
        }

        protected void AddSignalRMessageHandler(string routingPattern, Func<SignalRMessage, Task> func)
        {
            SignalRRouter.AddSignalRMessageHandler(SignalRHandlersId, routingPattern, func);
        }

        public virtual void Dispose()
        {
            EventService.RemoveEventHandler(EventHandlersId);
            SignalRRouter.ClearSignalRMessageHandlers(SignalRHandlersId);
            GC.SuppressFinalize(this);
        }
        
        public bool AuthorizationControl(ApplicationClaim applicationClaim)
        {
            // The employee claim short-circuits the check, so such a user passes for any
            // applicationClaim; everyone else passes only if the principal has a claim for
            // applicationClaim.Type, the only part of the argument that is passed on.
            if (CurrentClaimsPrincipal.ClaimsPrincipal.HasClaim(ApplicationClaims.System.User.IsDalleRioEmployee))
            {
                return true;
            }

            return CurrentClaimsPrincipal.ClaimsPrincipal.HasClaim(applicationClaim.Type);
        }
    }
}
