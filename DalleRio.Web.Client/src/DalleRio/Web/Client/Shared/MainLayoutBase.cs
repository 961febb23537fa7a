/*
 * Drives the app's main layout. On initialization it resolves the current store, then loads the
 * store's operation state, its POS messages and the signed-in employee. It derives permission
 * flags from claims and store settings, may prompt the employee to start a shift, and then starts
 * a timer that refreshes notifications, KPI badges and the order app bar every 30 seconds. Results
 * from the Web API client are kept in properties that rendering reads. Handlers registered under
 * one id react to store selection, incoming phone calls and new orders, and Dispose removes them
 * and stops the timer. Clock-in and clock-out call the Prinora service first when store settings
 * mark it connected, and a language change reloads the app under the new culture.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using DalleRio.Application.Authorization.Roles;
using DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Client.Authorization;
using DalleRio.Application.Client.BunnyCDN;
using DalleRio.Application.Client.Components.Modals;
using DalleRio.Application.Client.Components.Mud.Notifications.Views;
using DalleRio.Application.Clients;
using DalleRio.Application.Common.Options;
using DalleRio.Application.Events;
using DalleRio.Application.Identity;
using DalleRio.Application.Localization;
using DalleRio.Application.Localization.LanguageResources;
using DalleRio.Application.SignalR.Message;
using DalleRio.Application.SignalR.Router;
using DalleRio.Identity.Registry;
using DalleRio.Web.Client.Application.Services;
using DalleRio.Web.Client.Pages.Order;
using DalleRio.Web.Client.Pages.PhoneCalls;
using DalleRio.Web.Clients;
using DalleRio.Web.Clients.Stores;
using DalleRio.Web.Components.Services.KPIService.Production;
using DalleRio.Web.Components.Settings;
using DalleRio.Web.Components.Store.Vehicle;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Enums.Prinora;
using DalleRio.Web.Domain.Models;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Resources.Notification;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Models.Views.KPIs;
using DalleRio.Web.Domain.Models.Views.Orders;
using DalleRio.Web.Domain.Models.Views.PosMessages;
using DalleRio.Web.Domain.Options;
using DalleRio.Web.Domain.Settings;
using DalleRio.Web.Domain.Settings.Store;
using DalleRio.Web.Components.Services.LindService;
using DalleRio.Application.Common.Options.BunnyCdnOptions;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using MudBlazor;

namespace DalleRio.Web.Client.Shared;

public class MainLayoutBase : LayoutComponentBase, IDisposable
{
    /// <summary>
    /// Theme names compared with Employee.Theme to set UseDarkMode; an employee with no theme, or
    /// no employee at all, counts as Light.
    /// </summary>
    public const string Light = "Light";
    public const string Dark = "Dark";

    [Inject] protected IOrganisationEnvironmentRegistry OrganisationEnvironmentRegistry { get; [ExcludeFromCodeCoverage] set; }
    [Inject] public RemoteOrganisationOptions OrganisationOptions { get; [ExcludeFromCodeCoverage] set; }
    [Inject] public IClientSettingsManager ClientSettingsManager { get; [ExcludeFromCodeCoverage] set; }
    [Inject] public IStoreSettingsCollection StoreSettingsCollection { get; [ExcludeFromCodeCoverage] set; }
    [Inject] public ICurrentStoreProvider CurrentStoreProvider { get; [ExcludeFromCodeCoverage] set; }
    [Inject] public IJSRuntime JSRuntime { get; [ExcludeFromCodeCoverage] set; }
    [Inject] public DalleRioAuthenticationService DalleRioAuthenticationService { get; [ExcludeFromCodeCoverage] set; }
    [Inject] public IWebApiClient WebApiClient { get; [ExcludeFromCodeCoverage] set; }
    [Inject] public ICurrentClaimsPrincipal CurrentClaimsPrincipal { get; [ExcludeFromCodeCoverage] set; }
    [Inject] public IDialogService DialogService { get; [ExcludeFromCodeCoverage] set; }
    [Inject] public ISnackbar Snackbar { get; [ExcludeFromCodeCoverage] set; }
    [Inject] protected IStringLocalizer<Global> L { get; [ExcludeFromCodeCoverage] set; }
    [Inject] protected ISignalRRouter SignalRRouter { get; [ExcludeFromCodeCoverage] set; }
    [Inject] public NavigationManager NavigationManager { get; [ExcludeFromCodeCoverage] set; }
    [Inject] public IEventService EventService { get; [ExcludeFromCodeCoverage] set; }
    [Inject] protected BunnyCdnUrlsOptions BunnyCdnUrlsOptions { get; [ExcludeFromCodeCoverage] set; }
    [Inject] protected EnvironmentOptions EnvironmentOptions { get; [ExcludeFromCodeCoverage] set; }
    [Inject] protected IKPIProductionClientService KPIProductionClientService { get; [ExcludeFromCodeCoverage] set; }
    [Inject] IJSRuntime JsRuntime { get; [ExcludeFromCodeCoverage] set; }
    [Inject] protected IL1ndaClientService PrinoraClientService { get; [ExcludeFromCodeCoverage] set; }

    /// <summary>
    /// Builds a new BunnyCDNPublicPaths from the configured public base URL on every read; nothing
    /// is cached.
    /// </summary>
    public BunnyCDNPublicPaths BunnyCDNPublicPaths => new BunnyCDNPublicPaths(BunnyCdnUrlsOptions.PublicBaseUrl);

    /// <summary>
    /// Both read the current store settings each time they are used; GetEmployeeShiftInfoAsync
    /// formats the shift start with them.
    /// </summary>
    protected CultureInfo StoreCultureInfo => StoreSettingsCollection.StoreSettings.CurrentCultureInfo;
    protected TimeZoneInfo StoreTimeZone => StoreSettingsCollection.StoreSettings.CurrentTimeZoneInfo;
    /// <summary>
    /// Set by GetEmployeeAsync from whether the principal carries a non-empty user id; it gates the
    /// shift prompt, the My Account page and menu editing.
    /// </summary>
    bool UserLoggedIn { get; set; }
    protected bool IsDalleRioEmployee { get; set; }
    /// <summary>
    /// Stays null for DalleRio employees, signed-out users and failed lookups. Clock-in, clock-out,
    /// the shift prompt and notification polling check it before use.
    /// </summary>
    Employee? Employee { get; set; }

    public bool DisplayPhoneCalls { get; set; }

    public bool IsAllowClockInOut { get; set; }

    public bool IsAllowMyAccountPage { get; set; }

    public bool IsShowSelectLanguage { get; set; }

    public bool IsAllowEditMenu { get; set; }

    /// <summary>
    /// Holds the formatted start of the employee's open shift. It is null until one is found and
    /// set to empty by a successful clock-out. A non-empty value suppresses the shift-start prompt.
    /// </summary>
    public string? ShiftStartDate { get; set; } = null;
    public decimal PercentageOfKitchenWorkload { get; set; } = 0m;
    public decimal PercentageOfDeliveryWorkload { get; set; } = 0m;
    /// <summary>
    /// Name of the vehicle tied to the open shift. It is set from the shift lookup or from the
    /// vehicle picked at clock-in, and cleared at clock-out.
    /// </summary>
    public string? VehicleName { get; set; } = null;

    /// <summary>
    /// Refreshed by GetStoreAsync each time the store-selected event fires, so later API calls
    /// target the newly selected store.
    /// </summary>
    public Guid? StoreId { get; private set; }

    /// <summary>
    /// Guards PlayNewOrderSound so that orders arriving while a sound is still being started do not
    /// start another.
    /// </summary>
    bool IsAudioPlaying { get; set; }

    /// <summary>
    /// Static, so the value is shared by every layout instance in the process rather than held per
    /// component.
    /// </summary>
    public static bool UseDarkMode { get; set; } = false;

    /// <summary>
    /// Non-null while an incoming-call dialog is open; HandleIncomingPhoneCall uses it to allow
    /// only one such dialog at a time.
    /// </summary>
    IDialogReference IncomingPhoneCallDialogReference { get; set; }

    public OperationState StoreOperationState { get; set; }
    public OperationStateMetaData StoreMetaData { get; set; }
    /// <summary>
    /// True only when the store is Terminated and its termination start date has passed. It blocks
    /// the shift prompt, clock-in and clock-out.
    /// </summary>
    public bool IsStoreOnTermination { get; set; }

    /// <summary>
    /// Set together with NotSeenHistoryNote by GetOperationStateHistory.
    /// </summary>
    public bool IsNotSeenHistoryNote { get; set; }
    /// <summary>
    /// Computed by CheckEmployeeIsOwnerAsync without being awaited, so it can still be false during
    /// the first render.
    /// </summary>
    public bool IsManagerOrStoreOwner { get; set; }
    public OperationStateHistory NotSeenHistoryNote { get; set; }

    /// <summary>
    /// Set by ChangeUILanguage from the employee's language code.
    /// </summary>
    public SupportedLanguages CurrentLanguage { get; set; }

    /// <summary>
    /// Has no initial value, so it stays null until the first successful POS message request.
    /// </summary>
    public List<PosMessageViewModel> PosMessages { get; set; }
    public List<Guid> WebSiteStoreIds { get; set; }

    /// <summary>
    /// The last full notification list from the server. GetNotificationsAsync compares against it
    /// by Id to find new entries.
    /// </summary>
    public List<NotificationViewModel> Notifications { get; set; } = new();

    /// <summary>
    /// Display items built from notifications. Items are appended as new notifications arrive and
    /// are kept even after they drop out of Notifications.
    /// </summary>
    public List<MudNotificationItemModel> MudNotificationItemModels { get; set; } = new();
    /// <summary>
    /// The interval is 30000 milliseconds, so the three refresh handlers attached in
    /// OnInitializedAsync run every 30 seconds. A System.Timers.Timer repeats by default until it
    /// is stopped.
    /// </summary>
    private System.Timers.Timer _refreshTimer = new(30000);
    /// <summary>
    /// One id per layout instance, used as the key for every event and SignalR handler this layout
    /// registers, so all of them can be removed together.
    /// </summary>
    private readonly Guid _handlersId = Guid.NewGuid();

    public OrderAppBarViewModel OrderAppBarModel { get; set; } = new();

    public List<KPIMetricBadgeViewModel> KPIMetricBadges { get; set; } = new();

    /// <summary>
    /// Opens the portal page for the current store in a new browser tab through window.open. It
    /// requires a selected store: with none, storeId!.Value throws InvalidOperationException.
    /// </summary>
    public async Task OnPos()
    {
        var storeId = await CurrentStoreProvider.GetStoreIdAsync();
        await JSRuntime.InvokeVoidAsync("open", $"https://portal.{EnvironmentOptions.Domain}/stores/{storeId!.Value}", "_blank");
    }

    /// <summary>
    /// Looks up the environment for the configured organisation; CheckEmployeeIsOwnerAsync counts
    /// its stores.
    /// </summary>
    protected async Task<OrganisationEnvironment?> GetOrganisationEnvironmentAsync()
    {
        return await OrganisationEnvironmentRegistry.GetOrganisationEnvironmentAsync(OrganisationOptions.OrganisationId);
    }

    /// <summary>
    /// Declared async void, so OnInitializedAsync starts it without waiting; it sets
    /// IsManagerOrStoreOwner and rerenders on its own.
    /// </summary>
    public async void CheckEmployeeIsOwnerAsync()
    {
        var organisationEnvironment = await GetOrganisationEnvironmentAsync();
        // The role checks use exact equality, not flag tests. Manager or Manager|FinancialManager
        // pass, but Manager combined with any other role does not. StoreOwner passes only with
        // more than one store: two stores give true, one gives false. A missing principal or
        // environment makes the comparisons involve null, which yields false.
        IsManagerOrStoreOwner = CurrentClaimsPrincipal.ClaimsPrincipal?.Role == ApplicationRoleTypes.Manager ||
                                CurrentClaimsPrincipal.ClaimsPrincipal?.Role == (ApplicationRoleTypes.Manager | ApplicationRoleTypes.FinancialManager) ||
                                (CurrentClaimsPrincipal.ClaimsPrincipal?.Role == ApplicationRoleTypes.StoreOwner && organisationEnvironment?.Stores?.Count() > 1);
        // Rerenders once the flag is known, since no caller awaits this method.
        await InvokeAsync(StateHasChanged);
    }

    /// <summary>
    /// Opens the portal home in a new browser tab.
    /// </summary>
    public async Task HandlePortalNavigation()
    {
        await JSRuntime.InvokeVoidAsync("open", $"https://portal.{EnvironmentOptions.Domain}", "_blank");
    }

    /// <summary>
    /// Chooses the portal page from the number of product lines the store has. With one line it
    /// opens that line's menu directly, and with three it opens the menus list. With none, no store
    /// id or a failed request, nothing opens.
    /// </summary>
    protected async Task OnEditMenu()
    {
        var storeId = await CurrentStoreProvider.GetStoreIdAsync();
        if (!storeId.HasValue) return;

        var productLines = await WebApiClient.Stores.ProductLines.GetAsync(storeId!.Value);
        if (!productLines.Success) return;

        int count = productLines.Content.Count();

        if (count == 1)
        {
            var menuId = productLines.Content.First().MenuId;
            await JSRuntime.InvokeVoidAsync("open", $"https://portal.{EnvironmentOptions.Domain}/menu/{menuId}", "_blank");
        }
        else if (count > 1)
        {
            await JSRuntime.InvokeVoidAsync("open", $"https://portal.{EnvironmentOptions.Domain}/menus", "_blank");
        }
    }

    protected override async Task OnInitializedAsync()
    {
        // Registered before the store check, so the handlers exist even when initialization
        // returns early; Dispose removes them either way.
        AddEventHandlers();

        StoreId = await CurrentStoreProvider.GetStoreIdAsync();

        // Without a store nothing else loads: no employee, no flags, no prompt and no timer.
        if (!StoreId.HasValue) return;

        CheckEmployeeIsOwnerAsync();

        WebSiteStoreIds = new List<Guid> { StoreId.Value };
        await GetPosMessages();
        await GetStoreAsync();
        // This must run before the permission flags below, which read UserLoggedIn,
        // IsDalleRioEmployee and Employee.
        await GetEmployeeAsync();

        // Sets the settings manager's organisation scope, then its store scope, ahead of the
        // settings reads below.
        await ClientSettingsManager.SetOrganisationScopeAsync(OrganisationOptions.OrganisationId);
        await ClientSettingsManager.SetStoreScopeAsync(StoreId.Value);

        // Phone calls are shown only when the VoIP server URI, user and password are all
        // non-blank; any one missing hides them.
        DisplayPhoneCalls = StoreSettingsCollection.VoIPSettings.ServerUri.IsNotNullOrWhiteSpace() &&
                            StoreSettingsCollection.VoIPSettings.User.IsNotNullOrWhiteSpace() &&
                            StoreSettingsCollection.VoIPSettings.Password.IsNotNullOrWhiteSpace();

        // Clock-in and clock-out are offered only when the store allows them, an employee record
        // was loaded and the user is not a DalleRio employee.
        IsAllowClockInOut = StoreSettingsCollection.ClockInClockOutSettings.AllowClockInClockOut && Employee.IsNotNull() && !IsDalleRioEmployee;

        IsAllowMyAccountPage = UserLoggedIn && !IsDalleRioEmployee;
        // UserLoggedIn comes first, so && skips the claim checks when no user is signed in. Either
        // the Kitchen module claim or the store settings claim is enough.
        IsAllowEditMenu = UserLoggedIn && (CurrentClaimsPrincipal.ClaimsPrincipal.HasClaim(ApplicationClaims.Modules.Kitchen) || CurrentClaimsPrincipal.ClaimsPrincipal.HasClaim(ApplicationClaims.Settings.Store));

        // Runs after the flags because it reads IsAllowClockInOut, and after GetStoreAsync because
        // it reads IsStoreOnTermination.
        await ShowShiftStartPopup();
        await GetNotificationsAsync();
        await SetKPIHeaderIconValues();
        await SetOrderAppBarModel();
        // Timer callbacks run on a thread-pool thread, so each refresh is marshalled back through
        // InvokeAsync onto the renderer's context. The handlers are attached only after the first
        // load, so the timer never fires before initial data exists.
        // The layout may have been disposed (its timer with it) while it was loading.
        if (_refreshTimer is null) return;

        _refreshTimer.Elapsed += (s, e) => InvokeAsync(GetNotificationsAsync);
        _refreshTimer.Elapsed += (s, e) => InvokeAsync(SetKPIHeaderIconValues);
        _refreshTimer.Elapsed += (s, e) => InvokeAsync(SetOrderAppBarModel);

        _refreshTimer.Start();

        // Any theme other than Dark, or no employee, turns dark mode off for every layout
        // instance.
        UseDarkMode = (Employee?.Theme ?? Light) == Dark;
    }

    private void AddEventHandlers()
    {
        // Every registration uses this layout's id, so Dispose removes them all.
        EventService.AddEventHandler(_handlersId, ClientEventRoutingKeys.User.Store.Selected, async _ => await GetStoreAsync());

        EventService.AddEventHandler(_handlersId, "phone-call.created", async e => await HandleIncomingPhoneCall(e.GetContent<PhoneCall>()!));

        // A new order arriving over SignalR only triggers the alarm sound; the message content is
        // not read.
        SignalRRouter.AddSignalRMessageHandler(_handlersId, "orders.created", OrderCreatedAsync);
    }

    /// <summary>
    /// A failed request keeps the previous PosMessages.
    /// </summary>
    async Task GetPosMessages()
    {
        if (!StoreId.HasValue)
            return;

        var posMessagesResponse = await WebApiClient.Stores.PosMessageApiClient.GetListAsync(StoreId!.Value);

        if (posMessagesResponse.Success)
            PosMessages = posMessagesResponse.Content.ToList();
    }

    /// <summary>
    /// Re-reads the store id from the provider, so on a store-selected event the StoreId, operation
    /// state, metadata and history all follow the new store.
    /// </summary>
    async Task GetStoreAsync()
    {
        StoreId = await CurrentStoreProvider.GetStoreIdAsync();

        if (!StoreId.HasValue)
            return;

        var storeApiResponse = await WebApiClient.Stores.GetAsync(StoreId!.Value);

        if (!storeApiResponse.Success) return;

        StoreOperationState = storeApiResponse.Content.OperationState;

        // The metadata arrives as a JSON string and is parsed only when it is non-empty; otherwise
        // the previous StoreMetaData is kept.
        if (storeApiResponse.Content.OperationStateMetaData.IsNotNullOrEmpty())
            StoreMetaData = storeApiResponse.Content.OperationStateMetaData.FromJson<OperationStateMetaData>();

        // For a Terminated store whose termination started yesterday this is true, and for one
        // that starts tomorrow it is false. With no metadata the lifted comparison against null is
        // false.
        IsStoreOnTermination = StoreOperationState == OperationState.Terminated && StoreMetaData?.TerminationStartDate < DateTime.UtcNow;

        await GetOperationStateHistory();
    }

    /// <summary>
    /// Needs StoreId to have a value; StoreId.Value throws InvalidOperationException otherwise.
    /// </summary>
    async Task GetOperationStateHistory()
    {
        var operationStateHistoryResponse = await WebApiClient.Stores.OperationState.GetOperationStateHistoryListAsync(StoreId.Value);

        if (!operationStateHistoryResponse.Success) return;

        // Keeps the notes not yet seen whose EndAt is still in the future. With two such notes
        // ending in 2 and 5 days, the 5-day note is shown.
        var notSeenHistoryNotesQuery = operationStateHistoryResponse.Content.Where(x => x.SeenByCustomer == false && x.EndAt > DateTime.UtcNow).ToList();

        if (notSeenHistoryNotesQuery.Any())
        {
            IsNotSeenHistoryNote = true;
            NotSeenHistoryNote = notSeenHistoryNotesQuery.MaxBy(x => x.EndAt);
        }
        else
        {
            IsNotSeenHistoryNote = false;
            // A blank instance rather than null when nothing is pending.
            NotSeenHistoryNote = new OperationStateHistory();
        }
    }

    /// <summary>
    /// Must run before the permission flags and the shift prompt, which read UserLoggedIn,
    /// IsDalleRioEmployee and Employee.
    /// </summary>
    async Task GetEmployeeAsync()
    {
        UserLoggedIn = CurrentClaimsPrincipal.ClaimsPrincipal?.UserId.IsNotNullOrEmpty() ?? false;

        if (!UserLoggedIn)
            return;

        // DalleRio employees skip the employee lookup. Employee then stays null, and
        // ChangeUILanguage falls back to en-GB.
        if (CurrentClaimsPrincipal.ClaimsPrincipal.HasClaim(ApplicationClaims.System.User.IsDalleRioEmployee))
            IsDalleRioEmployee = true;
        else
        {
            var employeeResponse = await WebApiClient.Employees.GetAsync(CurrentClaimsPrincipal.ClaimsPrincipal.UserId!.Value);

            // A failed lookup returns before ChangeUILanguage, leaving the culture as it was.
            if (!employeeResponse.Success)
                return;

            Employee = employeeResponse.Content;
            IsShowSelectLanguage = !IsDalleRioEmployee && Employee != null;
        }
        ChangeUILanguage();
    }

    void ChangeUILanguage()
    {
        // Uses the employee's language code, or en-GB when there is none.
        var defaultLanguage = Employee?.Language.IsNotNullOrEmpty() == true ? Employee.Language : "en-GB";
        CurrentLanguage = GetEmployeeLanguage(defaultLanguage);

        // When the default culture already matches, only CurrentLanguage changes. Otherwise, for
        // example de-DE against a current en-GB, it sets the default culture and UI culture for
        // new threads and hands the code to the page's culture script. It then reloads the app
        // with forceLoad so that it starts again under the new culture.
        if (CultureInfo.DefaultThreadCurrentCulture.Name != defaultLanguage)
        {
            var culture = new CultureInfo(defaultLanguage);
            CultureInfo.DefaultThreadCurrentCulture = culture;
            CultureInfo.DefaultThreadCurrentUICulture = culture;
            ((IJSInProcessRuntime)JsRuntime).InvokeVoid("blazorCulture.set", defaultLanguage);
            NavigationManager.NavigateTo("/", forceLoad: true);
        }
    }

    /// <summary>
    /// Returns a completed task at once because PlayNewOrderSound is async void; the SignalR
    /// handler does not wait for the sound.
    /// </summary>
    protected Task OrderCreatedAsync(SignalRMessage signalRMessage)
    {
        PlayNewOrderSound();

        return Task.CompletedTask;
    }

    private async void PlayNewOrderSound()
    {
        var url = StoreSettingsCollection.StoreSettings.NewOrderAlarmSound;

        // No sound plays while one is already being started or when the store has no alarm sound
        // configured.
        if (IsAudioPlaying || string.IsNullOrWhiteSpace(url)) return;

        try
        {
            IsAudioPlaying = true;

            await JSRuntime.InvokeVoidAsync("playAudio", url);
        }
        finally
        {
            // Cleared in finally so that a failing playAudio call does not leave the flag set and
            // silence later orders.
            IsAudioPlaying = false;
        }
    }

    public async Task ShowShiftStartPopup()
    {
        // DalleRio employees, signed-out users and stores under termination get no prompt and no
        // message.
        if (!UserLoggedIn || IsDalleRioEmployee || IsStoreOnTermination) return;

        if (Employee.IsNull())
        {
            Snackbar.Add(L["DalleRio.MainLayout.Employee.Action.Error.StartToShift"], Severity.Error);
            return;
        }

        // Loads the open shift first; an already open shift or a store that disallows clock-in
        // ends the method quietly.
        await GetEmployeeShiftInfoAsync();

        if (ShiftStartDate.IsNotNullOrEmpty() || !IsAllowClockInOut)
            return;

        // The prompt cannot be dismissed by escape, backdrop click or close button, so the user
        // must answer; an answer that is not a cancel clocks in.
        var dialogResult = await DialogService.ForComponent<YesNoPrompt>()
            .WithParameter(i => i.Message, L["DalleRio.MainLayout.Employee.Action.Question.StartToShift"].Value)
            .WithOption(i => i.MaxWidth, MaxWidth.ExtraLarge)
            .WithOption(i => i.NoHeader, false)
            .WithOption(i => i.FullWidth, false)
            .WithOption(i => i.CloseButton, false)
            .WithOption(i => i.CloseOnEscapeKey, false)
            .WithOption(i => i.DisableBackdropClick, true)
            .ShowAsync();

        if (!dialogResult.Canceled)
            await ClockInAsync();
    }

    /// <summary>
    /// Only the last shift is fetched. It counts as open when it has no ShiftEnd, and its start is
    /// then formatted in the store's culture and time zone. When the last shift has ended or the
    /// request fails, ShiftStartDate and VehicleName keep their previous values.
    /// </summary>
    async Task GetEmployeeShiftInfoAsync()
    {
        var shiftResponse = await WebApiClient.Employees.Shift.GetLastShiftById(Employee.Id);

        if (shiftResponse.Success && shiftResponse.Content.IsNotNull() && shiftResponse.Content.ShiftEnd.IsNull())
        {
            ShiftStartDate = shiftResponse.Content.ShiftStart.ShortDateTime(StoreCultureInfo, StoreTimeZone);
            if (shiftResponse.Content.VehicleId.IsNotNull())
            {
                // Looks up the shift's vehicle within the current store. The name is shown with
                // the type's text from the string localizer in parentheses, for example Van 2
                // (Scooter).
                var vehicleResponse = await WebApiClient.Stores.Vehicles.GetAsync(StoreId.Value, q => q.Where(x => x.Id == shiftResponse.Content.VehicleId));
                if (vehicleResponse.Success && vehicleResponse.Content.IsNotNull() && vehicleResponse.Content.Any())
                {
                    var vehicle = vehicleResponse.Content.First();
                    VehicleName = $"{vehicle.Name} ({L[vehicle.Type.GetFullyQualifiedName()]})";
                }
            }
        }
    }

    public async Task ClockInAsync()
    {
        // DalleRio employees and stores under termination are ignored silently, and a missing
        // employee record shows an error.
        if (IsDalleRioEmployee || IsStoreOnTermination) return;

        if (Employee.IsNull())
        {
            Snackbar.Add(L["DalleRio.MainLayout.Employee.Action.ClockIn.Notification.EmployeeError"], Severity.Error);
            return;
        }

        var defaultAssigmentMode = StoreSettingsCollection.VehicleManagementSettings.DefaultAssigmentMode;

        // A vehicle is asked for only when vehicle management is enabled and the default mode is
        // Strict or Warn. The comparison is against the enum name as a string.
        bool shouldSelectVehicle = StoreSettingsCollection.VehicleManagementSettings.IsVehicleManagementEnable &&
                                   (defaultAssigmentMode == AssignmentMode.Strict.ToString() || defaultAssigmentMode == AssignmentMode.Warn.ToString());

        // A courier is an employee whose primary type is exactly DeliverySpecialist, or whose
        // secondary type flags include it. A secondary type combining DeliverySpecialist with
        // another role therefore counts.
        bool isEmployeeACourier = Employee.EmployeeType == ApplicationRoleTypes.DeliverySpecialist ||
                                  (Employee.SecondaryEmployeeType.HasValue && Employee.SecondaryEmployeeType.Value.HasFlag(ApplicationRoleTypes.DeliverySpecialist));

        // When Prinora is connected, the clock-in goes there first with the current UTC time as
        // start and no end. An Error result stops here, before the local clock-in.
        if (StoreSettingsCollection.PrinoraSettings.IsConnected)
        {
            var result = await PrinoraClientService.ClockInAndOutAsync(OrganisationOptions.OrganisationId, StoreId!.Value, Employee.EmployeeNumber, DateTime.UtcNow, null, Snackbar);

            if (result.ResultType == PrinoraResponseResultTypes.Error) return;
        }

        try
        {
            // The vehicle picker appears only when both conditions hold, and it cannot be closed
            // by escape, backdrop click or close button.
            if (shouldSelectVehicle & isEmployeeACourier)
            {
                var dialogResult = await DialogService.ForComponent<SelectedVehicle>()
                    .WithParameter(i => i.EmployeeFullName, Employee.FirstName + " " + Employee.Surname)
                    .WithParameter(i => i.StoreId, StoreId!.Value)
                    .WithParameter(i => i.OrganisationId, OrganisationOptions.OrganisationId)
                    .WithOption(i => i.CloseButton, false)
                    .WithOption(i => i.CloseOnEscapeKey, false)
                    .WithOption(i => i.DisableBackdropClick, true)
                    .ShowAsync();

                // If the picker is canceled, execution falls through to the clock-in without a
                // vehicle below.
                if (!dialogResult.Canceled)
                {
                    var vehicle = (DalleRio.Web.Domain.Models.Resources.Vehicle)dialogResult.Data;
                    VehicleName = vehicle.Name;
                    var clockInModel = new ClockInViewModel
                    {
                        StoreId = StoreId.Value,
                        LoggedInEmployeeId = Employee!.Id,
                        IsNewShiftNumber = true,
                        VehicleId = vehicle.Id

                    };
                    if (!await ClockInCall(clockInModel))
                        return;
                    Snackbar.Add(L["DalleRio.MainLayout.Employee.Action.IsSuccessful"], Severity.Success);
                    return;
                }
            }

            // Clock-in without a vehicle, used when no picker was needed or the picker was
            // canceled.
            var clockInViewModel = new ClockInViewModel
            {
                StoreId = StoreId.Value,
                LoggedInEmployeeId = Employee!.Id,
                IsNewShiftNumber = true
            };

            if (!await ClockInCall(clockInViewModel))
                return;

            Snackbar.Add(L["DalleRio.MainLayout.Employee.Action.IsSuccessful"], Severity.Success);
        }
        catch
        {
            // Any exception from the dialogs or API calls ends in this generic failure message.
            Snackbar.Add(L["DalleRio.MainLayout.Employee.Action.ClockIn.FailedNotification"], Severity.Error);
        }
    }

    /// <summary>
    /// On success it reloads the shift info, so ShiftStartDate and any vehicle name reflect the new
    /// shift. On failure the response body is parsed as dynamic JSON and its Message property is
    /// shown as an error.
    /// </summary>
    private async Task<bool> ClockInCall(ClockInViewModel clockInModel)
    {
        var clockInResponse = await WebApiClient.Employees.Actions.ClockIn(Employee.Id, clockInModel);

        if (clockInResponse.Success)
            await GetEmployeeShiftInfoAsync();
        else
        {
            var content = JsonExtension.FromJson<dynamic>(await clockInResponse.HttpResponseMessage.Content.ReadAsStringAsync());
            Snackbar.Add($"{content?.Message}", Severity.Error);
        }

        return clockInResponse.Success;
    }

    public async Task ClockOutAsync()
    {
        // Same silent guards as clock-in, and a missing employee record shows the clock-out error.
        if (IsDalleRioEmployee || IsStoreOnTermination) return;

        if (Employee.IsNull())
        {
            Snackbar.Add(L["DalleRio.MainLayout.Employee.Action.ClockOut.Notification.EmployeeError"], Severity.Error);
            return;
        }

        // When Prinora is connected, the clock-out goes there first with no start and the current
        // UTC time as end. An Error result stops before the local clock-out.
        if (StoreSettingsCollection.PrinoraSettings.IsConnected)
        {
            var result = await PrinoraClientService.ClockInAndOutAsync(OrganisationOptions.OrganisationId, StoreId!.Value, Employee.EmployeeNumber, null, DateTime.UtcNow, Snackbar);
            if (result.ResultType == PrinoraResponseResultTypes.Error)
                return;
        }

        try
        {
            var clockOutModel = new ClockOutViewModel
            {
                StoreId = StoreId!.Value,
                LoggedInEmployeeId = Employee!.Id
            };

            // A rejected clock-out and a thrown exception both show the same failure message.
            if (!await ClockOutCall(clockOutModel))
            {
                Snackbar.Add(L["DalleRio.MainLayout.Employee.Action.ClockOut.FailedNotification"], Severity.Error);
                return;
            }
            Snackbar.Add(L["DalleRio.MainLayout.Employee.Action.IsSuccessful"], Severity.Success);
        }
        catch
        {
            Snackbar.Add(L["DalleRio.MainLayout.Employee.Action.ClockOut.FailedNotification"], Severity.Error);
        }
    }

    /// <summary>
    /// Clearing both fields to empty on success marks that no shift is open.
    /// </summary>
    private async Task<bool> ClockOutCall(ClockOutViewModel clockOutModel)
    {
        var clockOutResponse = await WebApiClient.Employees.Actions.ClockOut(Employee.Id, clockOutModel);

        if (clockOutResponse.Success)
        {
            VehicleName = String.Empty;
            ShiftStartDate = String.Empty;
        }

        return clockOutResponse.Success;
    }

    /// <summary>
    /// Runs at initialization and on every timer tick. It does nothing for DalleRio employees or
    /// when no employee record is loaded.
    /// </summary>
    public async Task GetNotificationsAsync()
    {
        if (IsDalleRioEmployee || Employee.IsNull())
            return;

        var resultNotifications = await WebApiClient.Notifications.GetNotificationsAsync(Employee.Id);

        if (resultNotifications.Success)
        {
            var notificationEnumerables = resultNotifications.Content.NullAsEnumerable().ToList();

            // Only ids not already held become new display items. If Notifications holds A and B
            // and the server returns B and C, only C is added. On the first call Notifications is
            // empty, so every notification is added.
            IEnumerable<NotificationViewModel> newNotifications = Notifications.Any()
                ? notificationEnumerables.Where(x => !Notifications.Any(i => i.Id == x.Id)).ToList()
                : notificationEnumerables;

            foreach (var newNotification in newNotifications)
            {
                MudNotificationItemModels.Add(new MudNotificationItemModel
                {
                    Id = newNotification.Id,
                    EmployeeId = newNotification.EmployeeId,
                    Title = newNotification.Title,
                    Message = newNotification.Message,
                    CreatedDateTick = newNotification.CreatedAt.Ticks,
                    IsArchived = newNotification.IsArchived,
                    IsRead = newNotification.IsRead,
                    Link = newNotification.Link,
                    Type = newNotification.Type
                });
            }

            // Replaced after the comparison, so the next poll compares against this list.
            Notifications = notificationEnumerables;
        }
    }

    /// <summary>
    /// Sends the current Notifications list to the server. On success the Select sets IsRead on
    /// each existing display item and rebuilds the list from those same objects.
    /// </summary>
    public async Task MarkAllNotificationsAsReadAsync()
    {
        var resultMarkAllAsReadResult = await WebApiClient.Notifications.Actions.UpdateMarkAllAsReadAsync(Employee!.Id, Notifications);
        if (resultMarkAllAsReadResult.Success)
        {
            Snackbar.Add(L["DalleRio.MainLayout.Notification.MarkAllAsReadIsSuccess"], Severity.Success);
            MudNotificationItemModels = MudNotificationItemModels.Select(x =>
            {
                x.IsRead = true;
                return x;
            }).ToList();
        }
        else
        {
            Snackbar.Add(L["DalleRio.MainLayout.Notification.SomethingWentWrong"], Severity.Error);
        }
    }

    public async Task ArchiveAllNotificationsAsync()
    {
        // Sends each notification as a Notification carrying only its id, employee, read, archived
        // and creation fields. On success every display item is flagged archived in place.
        var resultArchiveAllAsync = await WebApiClient.Notifications.Actions.UpdateAllArchivedAsync(Employee!.Id, Notifications.Select(x => new Notification { Id = x.Id, EmployeeId = x.EmployeeId, IsRead = x.IsRead, IsArchived = x.IsArchived, CreatedAt = x.CreatedAt }));
        if (resultArchiveAllAsync.Success)
        {
            Snackbar.Add(L["DalleRio.MainLayout.Notification.ArchivedAllIsSuccess"], Severity.Success);
            MudNotificationItemModels = MudNotificationItemModels.Select(x =>
            {
                x.IsArchived = true;
                return x;
            }).ToList();
        }
        else
        {
            Snackbar.Add(L["DalleRio.MainLayout.Notification.SomethingWentWrong"], Severity.Error);
        }
    }

    /// <summary>
    /// After a successful update the id must exist in both MudNotificationItemModels and
    /// Notifications, since First throws InvalidOperationException when nothing matches.
    /// </summary>
    public async Task ChangeReadStatusAsync(Guid notificationId)
    {
        var resultMarkAsRead = await WebApiClient.Notifications.Actions.UpdateMarkAsReadAsync(Employee!.Id, notificationId);

        if (resultMarkAsRead.Success)
        {
            MudNotificationItemModels.First(x => x.Id == notificationId).IsRead = true;
            Notifications.First(x => x.Id == notificationId).IsRead = true;
        }
        else
        {
            Snackbar.Add(L["DalleRio.MainLayout.Notification.SomethingWentWrong"], Severity.Error);
        }
    }


    public async Task HandleLogoutAsync()
    {
        // Users tied to an organisation get a confirmation dialog first; users without an
        // organisation id go straight to the logout page.
        if (CurrentClaimsPrincipal?.ClaimsPrincipal?.OrganisationId.HasValue ?? false)
        {
            string title = L["DalleRio.Web.Client.Shared.MainLayout.Logout.Dialog.Title", "Are you Sure to Logout"].Value;
            string message = L["DalleRio.Web.Client.Shared.MainLayout.Logout.Dialog.Message", "When you log out you will have to Log back into POS to log into the Portal. The same will happen if you log out of the Portal you will have to log back in through POS."].Value;
            string btnYesText = L["Yes", "Yes"].Value;
            string btnNoText = L["No", "No"].Value;

            var confirmOfLogoutOnAllDevices = await PromptBase.ShowDialogAsync(DialogService, title, message, btnYesText, btnNoText, new DialogOptions { NoHeader = true, MaxWidth = MaxWidth.Medium }, MudBlazor.Color.Secondary, MudBlazor.Color.Primary);
            // A confirmed dialog puts logoutOnAllDevices=True in the query, and a canceled one
            // puts False and still logs out.
            NavigationManager.NavigateTo($"/account/logout?logoutOnAllDevices={!confirmOfLogoutOnAllDevices.Canceled}", false);
        }
        else
            NavigationManager.NavigateTo("/account/logout", false);
    }

    public void Dispose()
    {
        // Stopping the timer ends polling after the layout is torn down, and its event and SignalR
        // handlers are removed.
        EventService.RemoveEventHandler(_handlersId);
        SignalRRouter.ClearSignalRMessageHandlers(_handlersId);
        _refreshTimer.Stop();
        _refreshTimer.Dispose();
        // Setting the field to null lets OnInitializedAsync, if it is still loading, see the
        // disposal and skip attaching handlers and starting the timer.
        _refreshTimer = null;
        GC.SuppressFinalize(this);
    }

    async Task HandleIncomingPhoneCall(PhoneCall incomingPhoneCall)
    {
        var dialogOptions = new DialogOptions()
        {
            NoHeader = true,
            CloseButton = false,
            CloseOnEscapeKey = true,
            DisableBackdropClick = false,
            MaxWidth = MaxWidth.ExtraLarge,
            Position = DialogPosition.TopRight
        };

        var parameters = new DialogParameters();

        // The parameter name must match the dialog component's parameter, because MudBlazor binds
        // dialog parameters by name.
        parameters.Add("IncomingPhoneCall", incomingPhoneCall);

        // A call that arrives while a dialog is open is dropped, not queued.
        if (IncomingPhoneCallDialogReference is not null)
        {
            return;
        }

        IncomingPhoneCallDialogReference = DialogService.Show<IncomingPhoneCallDialog>(string.Empty, parameters, dialogOptions);

        // Waits until the dialog closes.
        var result = await IncomingPhoneCallDialogReference.Result;

        if (!result.Canceled)
        {
            // Passes the accepted call to the orders page through the static
            // OrdersBase.IncomingPhoneCall before navigating there.
            OrdersBase.IncomingPhoneCall = result.Data as PhoneCall;
            string uri = NavigationManager.ToAbsoluteUri($"orders").ToString();
            NavigationManager.NavigateTo(uri, false, false);
        }

        // Cleared after every close, accepted or not, so the next call can open a dialog.
        IncomingPhoneCallDialogReference = null;
    }

    protected async Task SetKPIHeaderIconValues()
    {
        // Skips when no store is selected or KPI is disabled in store settings. A failed request
        // keeps the previous badges, and a rerender happens only on success.
        if (StoreId.HasValue && StoreSettingsCollection.KPISettings.KPIIsEnabled)
        {
            var responseKPIBadge = await WebApiClient.Stores.Reports.GetKPIMetricBadgesAsync(StoreId.Value);
            if (responseKPIBadge.Success)
            {
                KPIMetricBadges = responseKPIBadge.Content;

                await this.InvokeAsync(StateHasChanged);
            }
        }
    }

    protected void NavigateToKPIProductionPage()
    {
        NavigationManager.NavigateTo("/kpi-reports", false, false);
    }

    /// <summary>
    /// Stores the language's description string as the employee's language code and saves the
    /// employee. On success ChangeUILanguage reloads the app when the code differs from the current
    /// culture. Any exception is swallowed, so a failure shows no message.
    /// </summary>
    protected async Task SelectedLanguage(SupportedLanguages selectedLanguages)
    {
        try
        {
            Employee!.Language = selectedLanguages.ToDescription();
            var result = await WebApiClient.Employees.UpdateAsync(Employee);
            if (result.Success)
            {
                Snackbar.Add(L["DalleRio.Web.Components.Store.Account.MyAccountPage.UpdatedSuccessfully"], Severity.Success);
                ChangeUILanguage();
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Maps a culture code to the enum; any code not listed, such as it-IT, maps to EnglishGB.
    /// </summary>
    SupportedLanguages GetEmployeeLanguage(string employeeLanguage)
    {
        return employeeLanguage switch
        {
            "en-GB" => SupportedLanguages.EnglishGB,
            "nl-NL" => SupportedLanguages.DutchNL,
            "de-DE" => SupportedLanguages.GermanDE,
            "fr-FR" => SupportedLanguages.FrenchFR,
            "es-ES" => SupportedLanguages.SpanishES,
            "tr-TR" => SupportedLanguages.TurkishTR,
            _ => SupportedLanguages.EnglishGB
        };
    }

    /// <summary>
    /// Marks the note seen, then reloads the history so that IsNotSeenHistoryNote and
    /// NotSeenHistoryNote move to the next unseen note or clear.
    /// </summary>
    protected async Task SetSeenOperationStateHistoryNote(Guid id)
    {
        var response = await WebApiClient.Stores.OperationState.SeenNoteByCustomerAsync(StoreId!.Value, id);

        if (response.Success)
        {
            await GetOperationStateHistory();
            StateHasChanged();
        }
    }

    /// <summary>
    /// Marks the message seen, then reloads the list from the server so that the message's seen
    /// state comes from the reload.
    /// </summary>
    protected async Task SetSeenPosMessage(Guid id)
    {
        var response = await WebApiClient.Stores.PosMessageApiClient.SetSeenPosMessageAsync(StoreId!.Value, id);

        if (response.Success)
        {
            await GetPosMessages();
            StateHasChanged();
        }
    }

    protected Severity GetMessageType(PosMessageViewModel posMessage)
    {
        // Informal messages and any unlisted type show as Info.
        return posMessage.MessageType switch
        {
            MessageType.Error => Severity.Error,
            MessageType.Warning => Severity.Warning,
            MessageType.Informal => Severity.Info,
            _ => Severity.Info,
        };

    }

    /// <summary>
    /// Called at initialization and on every timer tick. It requires StoreId, and a failed request
    /// keeps the previous model.
    /// </summary>
    protected async Task SetOrderAppBarModel()
    {
        var result = await WebApiClient.Stores.Orders.External.GetOrderAppBarViewModelAsync(StoreId!.Value);
        if (result.Success)
        {
            OrderAppBarModel = result.Content;
            await this.InvokeAsync(StateHasChanged);
        }
    }
}
