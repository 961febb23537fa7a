/*
 * Blazor settings screen that loads one store's and its organisation's settings into a
 * SettingsViewModel, lets the user edit them, and writes them back. OnInitializedAsync checks the
 * module is enabled, scopes ClientSettingsManager to the organisation and then the store, builds
 * SettingsModel from the store and organisation collections, and seeds backing fields directly so
 * property setters do not run. Some toggle setters start a confirmation flow: a YesNoPrompt, then
 * a PIN check, and only then the flag changes. SaveSettingsChanges validates and normalises the
 * model, then saves payments, logos, settings, product lines and profiles in a fixed order before
 * raising SettingsSaved.
 */
using DalleRio.Web.Components.Services.FiskalyService;
using DalleRio.Web.Components.Services.FiskalyService.Models;
using DalleRio.Web.Domain.Settings.Store;
using DalleRio.Application.Common.Options;
using DalleRio.Application.Common.Options.BunnyCdnOptions;
using DalleRio.Identity.Clients;
using Blazored.LocalStorage;
using Blazored.Modal;
using Blazored.Modal.Services;
using Blazored.Toast.Services;
using DalleRio.Application.Client;
using DalleRio.Application.Client.BunnyCDN;
using DalleRio.Application.Client.Services;
using DalleRio.Application.Localization;
using DalleRio.Identity.Domain.Views.SystemInfos;
using DalleRio.Web.Clients;
using DalleRio.Web.Components.Settings;
using DalleRio.Web.Components.Store.Setting;
using DalleRio.Web.Components.Store.Setting.Model;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Enums.KPIs;
using DalleRio.Web.Domain.Models;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Settings;
using DalleRio.Web.Domain.Settings.Organisation;
using DalleRio.Web.Domain.Settings.ProductLine;
using DalleRio.Web.Domain.Settings.Profile;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using MudBlazor;
using System.ComponentModel.DataAnnotations;
using DalleRio.Application.Client.Components.Menus.Model;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Client.Components.Modals;
using DalleRio.Web.Components.Services.ProfileSettingsService;
using DalleRio.Web.Components.Services.ProfileSettingsService.Models;
using EmailAddressAttribute = System.ComponentModel.DataAnnotations.EmailAddressAttribute;

namespace DalleRio.Web.Components.Store.Setting;

public partial class SettingsBase : MudComponentBase
{

    /// <summary>
    /// Backing field for SelectedStoreMode. OnInitializedAsync seeds it from the stored mode so the
    /// setter's dialog does not run during load.
    /// </summary>
    private int _selectedStoreMode = 0;
    /// <summary>
    /// Holds either a CDN-relative path or, when _isReceiptUrlSelected is true, a full URL used
    /// as-is by ReceiptUrl.
    /// </summary>
    private string _receiptUrl;
    /// <summary>
    /// Same rule as _receiptUrl, paired with _isAllPurposeUrlSelected and read through
    /// AllPurposeUrl.
    /// </summary>
    private string _allPurposeUrl;
    /// <summary>
    /// Same rule as _receiptUrl, paired with _isProviderIconUrlSelected and read through
    /// ProviderIconUrl.
    /// </summary>
    private string _providerIconUrl;

    private EmailAddressAttribute _emailAddressValidator;

    /// <summary>
    /// Mirrors StoreSettings.NewOrderAlarmSound. It is seeded at load without going through the
    /// property, so no stopAudio call is made then.
    /// </summary>
    private string _newOrderAlarmSound;

    /// <summary>
    /// Null until OnInitializedAsync builds it; every toggle property below dereferences it.
    /// </summary>
    public SettingsViewModel SettingsModel;

    private bool _isAllPurposeUrlSelected;
    private bool _isReceiptUrlSelected;
    private bool _isProviderIconUrlSelected;

    #region Injects

    [Inject] public IModalService Modal { get; set; }

    [Inject] public IIdentityApiClient IdentityApiClient { get; set; }

    [Inject] private IWebApiClientProvider WebApiClientProvider { get; set; }

    [Inject] public IClientSettingsManager ClientSettingsManager { get; set; }

    [Inject] public IStoreSettingsCollection StoreSettingsCollection { get; set; }

    [Inject] public IOrganisationSettingsCollection OrganisationSettingsCollection { get; set; }

    [Inject] public IProfileSettingsCollection ProfileSettingsCollection { get; set; }

    [Inject] public IStoreProductLineSettingsCollection ProductLineSettingsCollection { get; set; }

    [Inject] public IProfileIdentitySettings ProfileIdentitySettings { get; set; }

    [Inject] public IOrganisationIdentitySettings OrganisationIdentitySettings { get; set; }

    [Inject] private IVerifyWithPinService VerifyWithPinService { get; set; }
    
    [Inject] private IFiskalySetupService FiskalyService { get; set; }

    [Inject] public IJSRuntime JsRuntime { get; set; }

    [Inject] private IToastService ToastService { get; set; }

    [Inject] private IProfileSettingsService ProfileSettingsService { get; set; }

    [Inject] protected BunnyCdnUrlsOptions BunnyCdnUrlsOptions { get; set; }

    [Inject] protected EnvironmentOptions EnvironmentOptions { get; set; }

    [Inject] protected DalleRioConnectAppOptions DalleRioConnectAppOptions { get; set; }

    #endregion

    #region Parameters

    [Parameter] public Guid StoreId { get; set; }

    [Parameter] public Guid OrganisationId { get; set; }

    [Parameter] public EventCallback SettingsSaved { get; set; }

    [Parameter] public EventCallback SettingsLoaded { get; set; }

    [Parameter] public RenderFragment AdditionalSettings { get; set; }

    [Parameter] public bool IsEnableExperimentalFeaturesSetDirectly { get; set; }

    [Parameter] public string VehicleUrl { get; set; }

    #endregion

    /// <summary>
    /// Builds a new list of every enum value on each read.
    /// </summary>
    public List<KPIMetricTypes> KPIMetricTypes => Enum.GetValues<KPIMetricTypes>().ToList();

    public List<ButtonSizeTypes> ButtonSizeTypeList => Enum.GetValues<ButtonSizeTypes>().ToList();

    protected StoreProductLineSettingsModel SelectedProductLineSettings { get; set; }

    /// <summary>
    /// Limits the UI language choice to four values: en, da, fr and sv.
    /// </summary>
    protected IEnumerable<SupportedLanguages> SupportedUILanguages
    {
        get
        {
            return Enum.GetValues(typeof(SupportedLanguages))
                .Cast<SupportedLanguages>().Where(x =>
                    x == SupportedLanguages.en || x == SupportedLanguages.da || x == SupportedLanguages.fr ||
                    x == SupportedLanguages.sv);
        }
    }

    /// <summary>
    /// Creates a new path helper from PublicBaseUrl on each access.
    /// </summary>
    protected BunnyCDNPublicPaths BunnyCDNPublicPaths => new(BunnyCdnUrlsOptions.PublicBaseUrl);

    public CultureInfoView CurrentCultureInfo { get; set; }

    public TimeZoneInfoView CurrentTimeZone { get; set; }

    public string SearchTerm { get; set; }

    public KitchenSequenceTypes SelectedKitchenSequence { get; set; }

    /// <summary>
    /// Switching sounds first asks the JS side to stop the previously selected one. The JS call is
    /// not awaited. The new value is written to both the model and the backing field, and the
    /// playing flag is reset.
    /// </summary>
    protected string NewOrderAlarmSound
    {
        get { return _newOrderAlarmSound; }
        set
        {
            JsRuntime.InvokeVoidAsync("stopAudio", _newOrderAlarmSound);
            SettingsModel.StoreSettings.NewOrderAlarmSound = value;
            _newOrderAlarmSound = value;
            IsAudioPlaying = false;
        }
    }

    protected bool Processing { get; set; } = false;

    protected bool IsAudioPlaying { get; set; }

    protected bool FileUploadErrorFlag { get; set; } = false;

    protected string EmailAddress { get; set; }

    private string StoreOwnerEmailAddress { get; set; }

    /// <summary>
    /// Turning enforcement on also forces ShowPaymentScreen on. Turning it off leaves
    /// ShowPaymentScreen as it was.
    /// </summary>
    protected bool IsEnableEnforcePayment
    {
        get => SettingsModel.StoreOrderSettings.EnforcePayment;

        set
        {
            if (value)
            {
                SettingsModel.StoreOrderSettings.ShowPaymentScreen = true;
            }

            SettingsModel.StoreOrderSettings.EnforcePayment = value;
        }
    }

    /// <summary>
    /// The comparison reads the stored mode before the final line overwrites it, so the dialog
    /// fires only on a change from mode 0 to mode 1 while QuickComplete is off. The dialog's result
    /// is not awaited, so the new mode is stored at once. QuickComplete is set only if the dialog
    /// calls its OnOk callback.
    /// </summary>
    protected int SelectedStoreMode
    {
        get => _selectedStoreMode;

        set
        {
            _selectedStoreMode = value;
            if (SettingsModel.StoreSettings.SelectedStoreMode == 0 &&
                value == 1 && !SettingsModel.StoreOrderSettings.QuickComplete)
            {
                DialogParameters dialogParameters = new()
                {
                    {"OnOk", EventCallback.Factory.Create(this, QuickComoleteSettingsModalOnOk)}
                };

                var quickCompleteSettingModal = DialogService.Show<QuickCompleteSettingModal.QuickCompleteSetting>(string.Empty, dialogParameters).Result;
            }
            SettingsModel.StoreSettings.SelectedStoreMode = value;
        }
    }

    /// <summary>
    /// Turning the integration off clears the link and every status flag at once. Turning it on
    /// goes through the confirmation flow, so the getter keeps returning false until that flow
    /// finishes.
    /// </summary>
    protected bool IsCmcomIntegrationActive
    {
        get => SettingsModel.ThirdPartyIntegrationsSettings.IsCmcomIntegrationActive;

        set
        {
            if (value == true)
            {
                // Not awaited: the setter returns immediately, and the confirm method sets the
                // flag and re-renders later.
                ApprovedForCmcomIntegrationActivateAsync();
            }
            else
            {
                SettingsModel.ThirdPartyIntegrationsSettings.IsCmcomIntegrationActive = false;
                SettingsModel.ThirdPartyIntegrationsSettings.CmcomLink = string.Empty;
                SettingsModel.ThirdPartyIntegrationsSettings.CmcomOrderCreate = false;
                SettingsModel.ThirdPartyIntegrationsSettings.CmcomStatusSetToKitchen = false;
                SettingsModel.ThirdPartyIntegrationsSettings.CmcomStatusSetToKitchenReady = false;
                SettingsModel.ThirdPartyIntegrationsSettings.CmcomStatusSetToUnderway = false;
                SettingsModel.ThirdPartyIntegrationsSettings.CmcomStatusSetToComplete = false;
                SettingsModel.ThirdPartyIntegrationsSettings.CmcomStatusSetToCancelled = false;
            }
        }
    }

    /// <summary>
    /// Enabling KPIs needs confirmation and a PIN; disabling takes effect immediately.
    /// </summary>
    protected bool IsEnableKpi
    {
        get => SettingsModel.KPISettings.KPIIsEnabled;

        set
        {
            if (value == true)
            {
                ApprovedForKPIEnableAsync();
            }
            else
            {
                SettingsModel.KPISettings.KPIIsEnabled = false;
            }
        }
    }

    /// <summary>
    /// Same pattern as IsEnableKpi: only activation goes through the confirm and PIN flow.
    /// </summary>
    protected bool IsAudienceTargetingCustomSelectionActive
    {
        get => SettingsModel.AudienceTargetingSettings.CustomSelectionActive;

        set
        {
            if (value == true)
            {
                ConfirmAudienceTargetingCustomSelectionActivationAsync();
            }
            else
            {
                SettingsModel.AudienceTargetingSettings.CustomSelectionActive = false;
            }
        }
    }

    /// <summary>
    /// This rule is the reverse of the other toggles: enabling day closure is immediate, and only
    /// switching it off needs confirmation and a PIN.
    /// </summary>
    protected bool IsDayClosureConfigured
    {
        get => SettingsModel.DayClosureSettings.DayClosureConfigured;

        set
        {
            if (value == false)
            {
                ConfirmDayClosureConfiguredSelectionInActivationAsync();
            }
            else
            {
                SettingsModel.DayClosureSettings.DayClosureConfigured = true;
            }
        }
    }

    protected bool IsStoreOnTerminating { get; set; }

    protected List<ProfileSettings> ProfileSettings { get; set; }

    protected string NewProfileName { get; set; }

    /// <summary>
    /// Clears DayClosureConfigured only after the user answers Yes and passes VerifyWithPinService.
    /// Cancelling either step just resets Processing and leaves the flag set. StateHasChanged is
    /// needed because the method finishes outside the setter's own render cycle.
    /// </summary>
    private async Task ConfirmDayClosureConfiguredSelectionInActivationAsync()
    {
        Processing = true;

        // Escape and backdrop clicks are disabled, so the prompt closes only through its buttons
        // or the close button.
        DialogOptions options = new()
        {
            NoHeader = false,
            FullWidth = true,
            CloseButton = true,
            CloseOnEscapeKey = false,
            DisableBackdropClick = true,
            MaxWidth = MaxWidth.Small
        };

        DialogParameters parameters = new()
        {
            {"Message", L["DalleRio.Web.Components.Store.Settings.DayClosure.DayClosureConfigured.Confirm.Message"].Value}
        };

        // A dismissed dialog reports Canceled, so closing it counts as No.
        if ((await DialogService.Show<YesNoPrompt>(L["DalleRio.Web.Components.Store.Settings.DayClosure.DayClosureConfigured.Confirm.Title"], parameters, options).Result).Canceled)
        {
            Processing = false;
            return;
        }

        if (!await VerifyWithPinService.VerifyAsync())
        {
            Processing = false;
            return;
        }

        SettingsModel.DayClosureSettings.DayClosureConfigured = false;

        Processing = false;

        StateHasChanged();
    }

    /// <summary>
    /// Same dialog, PIN and re-render sequence as the day-closure method, but it sets
    /// CustomSelectionActive to true on success.
    /// </summary>
    private async Task ConfirmAudienceTargetingCustomSelectionActivationAsync()
    {
        Processing = true;

        DialogOptions options = new()
        {
            NoHeader = false,
            FullWidth = true,
            CloseButton = true,
            CloseOnEscapeKey = false,
            DisableBackdropClick = true,
            MaxWidth = MaxWidth.Small
        };

        DialogParameters parameters = new()
        {
            {"Message", L["DalleRio.Web.Components.Store.Settings.Marketing.AudienceTargeting.CustomSelectionActivePopup.Warning"].Value}
        };

        if ((await DialogService.Show<YesNoPrompt>(L["DalleRio.Web.Components.Store.Settings.Marketing.AudienceTargeting.CustomSelectionActivePopup.Title"], parameters, options).Result).Canceled)
        {
            Processing = false;
            return;
        }

        if (!await VerifyWithPinService.VerifyAsync())
        {
            Processing = false;
            return;
        }

        SettingsModel.AudienceTargetingSettings.CustomSelectionActive = true;

        Processing = false;

        StateHasChanged();
    }


    /// <summary>
    /// Sets IsCmcomIntegrationActive only after a Yes answer and a successful PIN check. The link
    /// and status flags are left for the user to fill in, and the link is validated at save time.
    /// </summary>
    private async Task ApprovedForCmcomIntegrationActivateAsync()
    {
        Processing = true;

        DialogOptions options = new()
        {
            NoHeader = false,
            FullWidth = true,
            CloseButton = true,
            CloseOnEscapeKey = false,
            DisableBackdropClick = true,
            MaxWidth = MaxWidth.Small
        };

        DialogParameters parameters = new()
        {
            {
                "Message",
                L["DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.IntegrationActiveWarning"].Value
            }
        };

        var result = await DialogService
            .Show<YesNoPrompt>(L["DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.IntegrationActive"],
                parameters, options).Result;

        if (result.Canceled)
        {
            Processing = false;
            return;
        }

        if (!await VerifyWithPinService.VerifyAsync())
        {
            Processing = false;
            return;
        }

        SettingsModel.ThirdPartyIntegrationsSettings.IsCmcomIntegrationActive = true;

        Processing = false;

        StateHasChanged();
    }

    /// <summary>
    /// Same confirm and PIN sequence, ending with KPIIsEnabled set to true.
    /// </summary>
    private async Task ApprovedForKPIEnableAsync()
    {
        Processing = true;

        DialogOptions options = new()
        {
            NoHeader = false,
            FullWidth = true,
            CloseButton = true,
            CloseOnEscapeKey = false,
            DisableBackdropClick = true,
            MaxWidth = MaxWidth.Small
        };

        DialogParameters parameters = new()
        {
            {
                "Message",
                L["DalleRio.Web.Components.Store.Settings.Kpi.IsEnableWarning"].Value
            }
        };

        var result = await DialogService.Show<YesNoPrompt>(L["DalleRio.Web.Components.Store.Settings.Kpi.IsEnable.Title"], parameters,
            options).Result;

        if (result.Canceled)
        {
            Processing = false;
            return;
        }

        if (!await VerifyWithPinService.VerifyAsync())
        {
            Processing = false;
            return;
        }

        SettingsModel.KPISettings.KPIIsEnabled = true;

        Processing = false;

        StateHasChanged();
    }

    /// <summary>
    /// Restores the default forecast inputs: 60-minute time blocks, 30 revenue per kitchen employee
    /// per block, and 1 order per courier per block.
    /// </summary>
    protected void ResetKPISettings()
    {
        SettingsModel.KPISettings.ForeSightTimeBlockSizeInMinutes = 60;
        SettingsModel.KPISettings.AverageRevenuePerKitchenEmployeePerTimeBlock = 30;
        SettingsModel.KPISettings.AverageNumberOfOrdersPerCourierPerTimeBlock = 1;
    }

    /// <summary>
    /// Restores the workload bands for kitchen and delivery with identical numbers. Danger is below
    /// 50 or above 120, first warning covers 50 to 80, success 80 to 100, and last warning 100 to
    /// 120, so the bands meet end to end. For example, a value of 90 falls in the success band.
    /// </summary>
    protected void ResetProductionKPISettings()
    {
        SettingsModel.KPISettings.KitchenWorkloadThresholdValueDangerBelow = 50;
        SettingsModel.KPISettings.KitchenWorkloadThresholdValueDangerAbove = 120;
        SettingsModel.KPISettings.KitchenWorkloadThresholdValueFirstWarningPercentStartLimit = 50;
        SettingsModel.KPISettings.KitchenWorkloadThresholdValueFirstWarningPercentEndLimit = 80;
        SettingsModel.KPISettings.KitchenWorkloadThresholdValueLastWarningPercentStartLimit = 100;
        SettingsModel.KPISettings.KitchenWorkloadThresholdValueLastWarningPercentEndLimit = 120;
        SettingsModel.KPISettings.KitchenWorkloadThresholdValueSuccessStartLimit = 80;
        SettingsModel.KPISettings.KitchenWorkloadThresholdValueSuccessEndLimit = 100;

        SettingsModel.KPISettings.DeliveryWorkloadThresholdValueDangerBelow = 50;
        SettingsModel.KPISettings.DeliveryWorkloadThresholdValueDangerAbove = 120;
        SettingsModel.KPISettings.DeliveryWorkloadThresholdValueFirstWarningPercentStartLimit = 50;
        SettingsModel.KPISettings.DeliveryWorkloadThresholdValueFirstWarningPercentEndLimit = 80;
        SettingsModel.KPISettings.DeliveryWorkloadThresholdValueLastWarningPercentStartLimit = 100;
        SettingsModel.KPISettings.DeliveryWorkloadThresholdValueLastWarningPercentEndLimit = 120;
        SettingsModel.KPISettings.DeliveryWorkloadThresholdValueSuccessStartLimit = 80;
        SettingsModel.KPISettings.DeliveryWorkloadThresholdValueSuccessEndLimit = 100;
    }

    /// <summary>
    /// OnOk callback from the quick-complete dialog opened by SelectedStoreMode; it turns
    /// QuickComplete on and re-renders.
    /// </summary>
    void QuickComoleteSettingsModalOnOk()
    {
        SettingsModel.StoreOrderSettings.QuickComplete = true;
        StateHasChanged();
    }

    /// <summary>
    /// Steps run in order, and an early return stops everything after it. If any step throws, the
    /// rest is skipped and the error goes to ErrorHandler instead of the success message.
    /// </summary>
    protected async Task SaveSettingsChanges()
    {
        try
        {
            // A false result means the payment configuration was not saved, and nothing else is
            // saved either.
            if (!await SavePaymentsConfigurationAsync())
            {
                return;
            }

            // With sequential kitchen off, any edited sequences are replaced by those currently
            // held in StoreSettingsCollection, so edits to them are discarded.
            if (!SettingsModel.KitchenScreenSettings.ActiveSequentialKitchen &&
                SettingsModel.KitchenScreenSettings.KitchenScreenSequences.Any())
                SettingsModel.KitchenScreenSettings.KitchenScreenSequences =
                    StoreSettingsCollection.KitchenScreenSettings.KitchenScreenSequences;

            if (IsCmcomIntegrationActive)
            {
                // The validator returns an error message. A non-empty message aborts the save
                // after payments have already been saved.
                var cmCommValidator = ValidateCMcomLink(SettingsModel.ThirdPartyIntegrationsSettings.CmcomLink);
                if (cmCommValidator.IsNotNullOrEmpty())
                {
                    Snackbar.Add(cmCommValidator, Severity.Error);
                    return;
                }
            }

            // SMS rules are copied into the model only while SMS is enabled; otherwise the model
            // keeps its loaded rules.
            if (SettingsModel.SmsManagementSettings.IsSmsEnable)
                SettingsModel.SmsManagementSettings.SmsRules = SmsRules;

            // Zero kitchen copies while auto-print is on prompts the user. Yes turns both
            // auto-print options off. With No, they stay on, and the check below still raises
            // copies from 0 to 1.
            if (SettingsModel.StorePrinterAutomationSettings.KitchenReceiptCopies == 0)
            {
                if (SettingsModel.StorePrinterAutomationSettings.KitchenReceiptForOnlineOrders ||
                    SettingsModel.StorePrinterAutomationSettings.KitchenReceiptForManuallyCreatedOrders)
                {
                    var options = new ModalOptions()
                    {
                        HideHeader = true,
                        HideCloseButton = true,
                        DisableBackgroundCancel = true
                    };

                    var parameters = new ModalParameters
                    {
                        { "Message", L["DalleRio.Web.Components.Store.Setting.DoYouWantDisableAutoPrintOption"].Value }
                    };

                    var modal = Modal
                        .Show<YesNoPrompt>(L["DalleRio.Web.Components.Store.Setting.DisableAutoPrintOptionDialog"],
                            parameters, options);

                    var result = await modal.Result;

                    if (!result.Cancelled)
                    {
                        SettingsModel.StorePrinterAutomationSettings.KitchenReceiptForOnlineOrders = false;
                        SettingsModel.StorePrinterAutomationSettings.KitchenReceiptForManuallyCreatedOrders = false;
                    }
                }
            }

            // Copy counts of zero or less become 1. For example, -2 customer copies are saved as
            // 1.
            if (SettingsModel.StorePrinterAutomationSettings.CustomerReceiptCopies <= 0)
                SettingsModel.StorePrinterAutomationSettings.CustomerReceiptCopies = 1;

            if (SettingsModel.StorePrinterAutomationSettings.KitchenReceiptCopies <= 0)
                SettingsModel.StorePrinterAutomationSettings.KitchenReceiptCopies = 1;

            // Culture and time zone are stored by Name and Id. A null selection keeps the value
            // already in the model.
            if (CurrentCultureInfo is not null)
            {
                SettingsModel.StoreSettings.SelectedCultureInfo = CurrentCultureInfo.Name;
            }

            if (CurrentTimeZone is not null)
            {
                SettingsModel.StoreSettings.SelectedTimeZone = CurrentTimeZone.Id;
            }

            // Logos are uploaded before the view model is mapped and ClientSettingsManager
            // persists. Product-line and profile settings are then saved separately.
            await SaveLogosToCdnAsync();

            await MapViewModelToSetting();

            await ClientSettingsManager.SaveAsync();

            await SaveProductLineSettingsAsync();

            await SaveProfileSettingsAsync();

            // Raised only after every save step has completed without throwing.
            await SettingsSaved.InvokeAsync();


            ErrorHandler.Success("Successful");
        }
        catch (Exception ex)
        {
            ErrorHandler.ProcessError(ex);
        }
    }

    protected override async Task OnInitializedAsync()
    {
        // Obtained before the try block, so a failure here is not passed to ErrorHandler.
        IWebApiClient webApiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);

        try
        {
            // When the module is disabled, the user is sent to the root page and the method
            // returns before Loading is reset.
            if (!IsEnabledSettingModule())
            {
                NavigationManager.NavigateTo("/", false, false);
                return;
            }

            // The organisation scope is set before the store scope, and both are set before
            // SettingsModel is built from the collections.
            await ClientSettingsManager.SetOrganisationScopeAsync(OrganisationId);
            await ClientSettingsManager.SetStoreScopeAsync(StoreId);

            SettingsModel = new(StoreSettingsCollection, OrganisationSettingsCollection);

            await GetInfoAsync();

            await SettingsLoaded.InvokeAsync();

            // Only the time-of-day part of the stored reset timestamp is kept for editing.
            ResetTicketNumberTime = SettingsModel.StoreOrderSettings.ResetTicketNumberTime.TimeOfDay;

            SmsRules = StoreSettingsCollection.SmsManagementSettings.SmsRules;

            // Chooses which kitchen sequence type is preselected.
            SelectedKitchenSequence = NextKitchenSequenceType();

            // Either lookup yields null when its list is null or no entry matches. A null leaves
            // the stored value untouched at save time.
            CurrentCultureInfo = CultureInfos?.FirstOrDefault(m => m.Name == SettingsModel.StoreSettings.SelectedCultureInfo);

            CurrentTimeZone = TimeZones?.FirstOrDefault(m => m.Id == SettingsModel.StoreSettings.SelectedTimeZone);

            var store = await webApiClient.Stores.GetAsync(StoreId);
            // When the call fails, StoreISOCountryCode and IsStoreOnTerminating keep their
            // defaults.
            if (store.Success)
            {
                StoreISOCountryCode = store.Content.ISOCountryField;

                var operationStateMetaData = store.Content.OperationStateMetaData.FromJson<OperationStateMetaData>();
                // A terminating state counts only once its termination start date, compared in
                // UTC, has already passed.
                IsStoreOnTerminating = store.Content.OperationState == OperationState.Terminating &&
                                       operationStateMetaData.TerminationStartDate < DateTime.UtcNow;
            }

            // Written to the backing fields so the SelectedStoreMode and NewOrderAlarmSound
            // setters, with their dialog and JS side effects, do not run.
            _selectedStoreMode = SettingsModel.StoreSettings.SelectedStoreMode;

            _newOrderAlarmSound = SettingsModel.StoreSettings.NewOrderAlarmSound;
        }
        catch (Exception ex)
        {
            ErrorHandler.ProcessError(ex);
        }

        // Also reached after a caught exception, so the screen leaves its loading state even on
        // failure.
        Loading = false;
    }

    /// <summary>
    /// An empty path gives DefaultIcon, and a selected value is returned unchanged. Otherwise the
    /// CDN base URL is prefixed and a fresh GUID is added as query parameter a, so every read
    /// produces a different URL and the browser cannot reuse a cached image.
    /// </summary>
    protected string AllPurposeUrl
    {
        get => _allPurposeUrl.IsNotNullOrWhiteSpace() ?
            _isAllPurposeUrlSelected ? _allPurposeUrl : $"{BunnyCdnUrlsOptions.PublicBaseUrl}/{_allPurposeUrl}?a={Guid.NewGuid()}" : DefaultIcon;

        private set => _allPurposeUrl = value;
    }

    /// <summary>
    /// Same resolution rules as AllPurposeUrl, using _receiptUrl and _isReceiptUrlSelected.
    /// </summary>
    protected string ReceiptUrl
    {
        get => _receiptUrl.IsNotNullOrWhiteSpace() ?
            _isReceiptUrlSelected ? _receiptUrl : $"{BunnyCdnUrlsOptions.PublicBaseUrl}/{_receiptUrl}?a={Guid.NewGuid()}" : DefaultIcon;

        private set => _receiptUrl = value;
    }

    /// <summary>
    /// Same resolution rules as AllPurposeUrl, using _providerIconUrl and
    /// _isProviderIconUrlSelected.
    /// </summary>
    protected string ProviderIconUrl
    {
        get => _providerIconUrl.IsNotNullOrWhiteSpace() ?
            _isProviderIconUrlSelected ? _providerIconUrl : $"{BunnyCdnUrlsOptions.PublicBaseUrl}/{_providerIconUrl}?a={Guid.NewGuid()}" : DefaultIcon;

        private set => _providerIconUrl = value;
    }

    /// <summary>
    /// Fallback image path built by BunnyCDNPublicPaths from the name no-image and the extension
    /// png.
    /// </summary>
    protected string DefaultIcon => BunnyCDNPublicPaths.Images("no-image", "png");

    /// <summary>
    /// Looks up the settings by SelectedProductLineId. Stored logo names get a .png suffix, and an
    /// empty logo name gives an empty string so the URL getters fall back to DefaultIcon.
    /// </summary>
    protected async Task SelectedProductLineIdChanged(Guid productLineId)
    {
        SelectedProductLineSettings = ProductLineSettings[SelectedProductLineId];

        AllPurposeUrl = SelectedProductLineSettings.AllPurposeLogoUrl.IsNotNullOrWhiteSpace() ? SelectedProductLineSettings.AllPurposeLogoUrl + ".png" : string.Empty;
        ReceiptUrl = SelectedProductLineSettings.ReceiptLogoUrl.IsNotNullOrWhiteSpace() ? SelectedProductLineSettings.ReceiptLogoUrl + ".png" : string.Empty;
        ProviderIconUrl = SelectedProductLineSettings.ProviderIconLogoUrl.IsNotNullOrWhiteSpace() ? SelectedProductLineSettings.ProviderIconLogoUrl + ".png" : string.Empty;

        await StateHasChangedAsync();
    }

    /// <summary>
    /// Subscribes only on the first render, so the handler is attached once per component instance.
    /// </summary>
    protected override void OnAfterRender(bool firstRender)
    {
        try
        {
            if (firstRender)
            {
                ClientSettingsManager.OnSettingsChanged += OnSettingsChanged;
            }
        }
        catch (Exception ex)
        {
            ErrorHandler.ProcessError(ex);
        }
    }

    /// <summary>
    /// Event handler, hence async void. It reloads printers and re-renders only once SettingsModel
    /// exists; a settings change before initialisation completes is ignored.
    /// </summary>
    private async void OnSettingsChanged()
    {
        if (SettingsModel.IsNotNull())
        {
            await GetPrintersAsync();
            StateHasChanged();
        }
    }
}
