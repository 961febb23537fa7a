/*
 * Backs a main application layout: the host supplies navigation fragments, flags and event
 * callbacks as parameters, and pages set their breadcrumb trail through the breadcrumb service
 * interface. On initialization the host's InitializedAsync callback is awaited before the CDN path
 * helper is built from CdnBasePublicUrl. After the first render, the toggleFullScreen JavaScript
 * function is called. Dark mode and language changes update local state first and are then
 * forwarded to the host's callbacks, as are clock in/out and logout.
 */
using DalleRio.Application.Client.BunnyCDN;
using DalleRio.Application.Client.Components.Mud.Services;
using DalleRio.Application.Identity;
using DalleRio.Application.Localization;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using MudBlazor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DalleRio.Application.Client.Components.Mud.Layouts
{

    public class MudMainLayoutBase : ComponentBase, IBreakcrumbService
    {
        [Parameter] public EventCallback ClockInOnClick { get; set; }
        [Parameter] public EventCallback ClockOutOnClick { get; set; }
        [Parameter] public EventCallback OnLogout { get; set; }
        [Parameter] public EventCallback OnOpenDebugDialog { get; set; }
        [Parameter] public EventCallback<bool> OnDarkModeChanged { get; set; }
        [Parameter] public EventCallback<SupportedLanguages> OnLanguageChanged { get; set; }
        [Inject] protected IStringLocalizer<DalleRio.Application.Localization.LanguageResources.Global> L { get; set; }
        [Inject] protected ICurrentClaimsPrincipal Principal { get; set; }
        [Inject] protected NavigationManager NavigationManager { get; set; }
        [Inject] public IJSRuntime JSRuntime { get; set; }
        [Parameter] public RenderFragment AppBarButtons { get; set; }
        [Parameter] public RenderFragment UserNavigation { get; set; }
        [Parameter] public RenderFragment MidNotifications { get; set; }
        [Parameter] public RenderFragment QuickAccessNavigation { get; set; }
        [Parameter] public RenderFragment OthersNavigation { get; set; }
        [Parameter] public RenderFragment MudMainContent { get; set; }
        [Parameter] public RenderFragment ProcessingTimes { get; set; }
        [Parameter] public RenderFragment OpeningTimes { get; set; }
        [Parameter] public EventCallback InitializedAsync { get; set; }
        [Parameter] public string EmployeeShiftStartDate { get; set; }
        [Parameter] public bool DisplayEmployeeShiftStart { get; set; }
        [Parameter] public bool IsShowFullScreenButton { get; set; }
        [Parameter] public bool IsShowSelectLanguage { get; set; }
        [Parameter] public string VehicleName { get; set; }
        [Parameter] public bool IsAllowClockInOut { get; set; }
        [Parameter] public bool IsAllowMyAccountPage { get; set; }
        [Parameter] public string CdnBasePublicUrl { get; set; }
        protected BunnyCDNPublicPaths BunnyCDNPublicPaths { get; set; }
        /// <summary>
        /// Theme is worked out again on every read, so a change to UseDarkMode switches the theme
        /// on the next render.
        /// </summary>
        protected MudTheme Theme => UseDarkMode ? DalleRioThemes.DarkModeDalleRioTheme : DalleRioThemes.DefaultDalleRioTheme;
        [Parameter] public bool UseDarkMode { get; set; }
        [Parameter] public bool ShowDebugMenuItem { get; set; }
        [Parameter] public SupportedLanguages CurrentLanguage { get; set; }
        protected SupportedLanguages Language
        {
            get => CurrentLanguage;
            set
            {
                // Writing the language that is already current does nothing, so the host is
                // notified only on a real change.
                if (CurrentLanguage == value) return;
                CurrentLanguage = value;
                // The returned task is not awaited, because a property setter cannot be async.
                if (OnLanguageChanged.HasDelegate) OnLanguageChanged.InvokeAsync(CurrentLanguage);
            }
        }
        /// <summary>
        /// Of all the enum members, only these four cultures are offered, ordered by their
        /// underlying enum values.
        /// </summary>
        protected IEnumerable<SupportedLanguages> SupportedUILanguages => Enum.GetValues(typeof(SupportedLanguages)).Cast<SupportedLanguages>().Where(x => (x == SupportedLanguages.EnCA) || (x == SupportedLanguages.DeDE) || (x == SupportedLanguages.FrCA) || (x == SupportedLanguages.HrHR));

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                // This runs only after the first render, when the element with id fullScreenButton
                // exists in the page and JavaScript interop is available.
                await JSRuntime.InvokeVoidAsync("toggleFullScreen", "fullScreenButton");
            }
        }
        protected override async Task OnInitializedAsync()
        {
            // The host's callback finishes before the CDN paths are built. StateHasChanged then
            // re-renders with those paths.
            await InitializedAsync.InvokeAsync();
            BunnyCDNPublicPaths = new BunnyCDNPublicPaths(CdnBasePublicUrl);
            StateHasChanged();
        }
        private async Task DarkModeChange(bool value)
        {
            // The local flag is set before the host is notified, so Theme switches on this
            // component's next render even if the host does not pass the value back.
            UseDarkMode = value;
            await OnDarkModeChanged.InvokeAsync(UseDarkMode);
        }
        protected string UserRoles()
        {
            // The role flags are split into single roles, and each one is localized by its fully
            // qualified name. The results are joined by a comma with no space, e.g. two roles give
            // "First,Second" in their localized texts.
            var roles = Principal.ClaimsPrincipal.Role.ToFlags();
            var rolesDisplayList = new List<string>();
            foreach (var role in roles)
                rolesDisplayList.Add(L[role.GetFullyQualifiedName()]);

            return string.Join(",", rolesDisplayList);
        }
        /// <summary>
        /// This single static item is shared by all instances: it has empty text, links to the root
        /// and shows a home icon.
        /// </summary>
        private static readonly BreadcrumbItem HomeIcon = new BreadcrumbItem(string.Empty, "/", icon: Icon.Home.Solid);
        protected List<BreadcrumbItem> BreadcrumbItems = new List<BreadcrumbItem>() { HomeIcon };
        public void SetBreadcrumbs(params BreadcrumbItem[] breadcrumbItems)
        {
            var items = breadcrumbItems.ToList();
            // Home always comes first, so calling with no items leaves only the home crumb.
            items.Insert(0, HomeIcon);
            BreadcrumbItems = items;
            // Pages call this through the service interface rather than through a parameter, so a
            // re-render has to be requested here.
            StateHasChanged();
        }
        protected void NavigateToHome() => NavigationManager.NavigateTo("/", false, false);
        internal async Task HandleClockInOnClick()
        {
            // The callback is invoked only when the host has bound a handler; otherwise a click
            // does nothing.
            if (ClockInOnClick.HasDelegate)
                await ClockInOnClick.InvokeAsync(null);
        }
        internal async Task HandleClockOutOnClick()
        {
            if (ClockOutOnClick.HasDelegate)
                await ClockOutOnClick.InvokeAsync(null);
        }
        internal async Task HandleLogoutAsync()
        {
            // With no host handler, it falls back to navigating to the logout route without a full
            // page reload.
            if (OnLogout.HasDelegate)
                await OnLogout.InvokeAsync(null);
            else NavigationManager.NavigateTo("/account/logout", false, false);
        }
        /// <summary>
        /// Unlike the first-render call, this passes no element id.
        /// </summary>
        protected async Task ToggleFullScreen() => await JSRuntime.InvokeVoidAsync("toggleFullScreen");
    }
}
