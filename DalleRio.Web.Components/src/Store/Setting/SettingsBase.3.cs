/*
 * Backs the store settings screen. It keeps a list of recipients for day-closure report emails,
 * edits SMS rules through modal dialogs, and sets up the card payment provider. It also manages
 * customer-screen images and the customer waiting-screen background, and adds kitchen screen
 * sequences. Every edit is made to the shared SettingsModel or to the SmsRules list. Payment
 * settings work differently: they are copied from PaymentsConfiguration into separate UI
 * properties by LoadPaymentsConfiguration, and copied back and sent to the payments API by
 * SavePaymentsConfigurationAsync. LoadPaymentsConfiguration must succeed before saving, testing or
 * CM terminal lookups can do anything.
 */
using DalleRio.Payments.Clients;
using DalleRio.Payments.Domain.Models;
using DalleRio.Payments.Domain.Models.CM;
using DalleRio.Payments.Domain.Models.MultiSafePay;
using DalleRio.Application.Client.BunnyCDN;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Client.Components.Modals;
using DalleRio.Application.Client.Providers;
using DalleRio.Application.Common.BunnyCdn;
using DalleRio.Identity.Domain.Views.SystemInfos;
using DalleRio.Web.Clients;
using DalleRio.Web.Components.Store.Payments;
using DalleRio.Web.Components.Store.Setting.CustomerScreen;
using DalleRio.Web.Components.Store.Setting.CustomerWaitingScreen;
using DalleRio.Web.Components.Store.Setting.Sms.AddSMSRuleSettingModal;
using DalleRio.Web.Components.Store.Setting.Sms.TestSmsModal;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Models.Settings;
using DalleRio.Web.Domain.Models.Sms;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using MudBlazor;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Net;

namespace DalleRio.Web.Components.Store.Setting
{
    public partial class SettingsBase : MudComponentBase
    {
        /// <summary>
        /// Gives the id of the current client. That id is the key into the terminal map, so a
        /// client can use its own terminal instead of the store default.
        /// </summary>
        [Inject]
        protected IClientIdProvider ClientIdProvider { get; set; }
        
        /// <summary>
        /// Used to read and upsert the store's payments configuration and to list CM terminals.
        /// </summary>
        [Inject]
        protected IPaymentsApiClient PaymentsApiClient { get; set; }

        /// <summary>
        /// Checks three things in order before accepting EmailAddress. A blank value shows an
        /// error. A value the data-annotations email rule rejects shows an error. A value already
        /// in the list shows a warning. Only an address that passes all three checks is appended,
        /// and then the input is cleared.
        /// </summary>
        protected void AddEmail()
        {
            if (EmailAddress.IsNullOrWhiteSpace())
            {
                Snackbar.Add(L["DalleRio.Web.Components.Store.Settings.DayClosure.EmailReportageEmailAddresses.NotEmptyMessage"],
                    Severity.Error);
            }
            else
            {
                // The validator is created on the first call and reused by every later call.
                _emailAddressValidator ??= new EmailAddressAttribute();
                if (_emailAddressValidator.IsValid(EmailAddress))
                {
                    var existingEmailList =
                        SettingsModel.DayClosureSettings.EmailReportageEmailAddresses;
                    if (existingEmailList.Contains(EmailAddress))
                    {
                        Snackbar.Add(L["DalleRio.Web.Components.Store.Settings.DayClosure.EmailReportageEmailAddresses.AlreadyExistMessage"],
                            Severity.Warning);
                    }
                    else
                    {
                        existingEmailList.Add(EmailAddress);
                        // The list was already changed in place. Assigning it back still runs the
                        // property setter with that same list.
                        SettingsModel.DayClosureSettings.EmailReportageEmailAddresses = existingEmailList;
                        EmailAddress = string.Empty;
                    }

                }
                else
                {
                    Snackbar.Add(L["DalleRio.Web.Components.Store.Settings.DayClosure.EmailReportageEmailAddresses.NotValidMessage"],
                        Severity.Error);
                }
            }

        }

        /// <summary>
        /// Builds a new list with every address equal to the chip text removed and assigns it in
        /// place of the old one. If the same text appeared twice, both entries go.
        /// </summary>
        protected void DeleteEmail(MudChip<string> chip)
        {
            SettingsModel.DayClosureSettings.EmailReportageEmailAddresses = SettingsModel.DayClosureSettings.EmailReportageEmailAddresses
                .Where(m => m != chip.Text).ToList();
        }

        /// <summary>
        /// Reads the store owner through the web API. The owner's address is stored in
        /// StoreOwnerEmailAddress whenever it is non-blank. It is added to the report list only
        /// when that list is empty, so it acts as a default the user can remove.
        /// </summary>
        private async Task GetStoreOwnerAsync()
        {
            // automatically add store owner email address to the email list
            var storeEmployeesWebApiClientResponse = await (await WebApiClientProvider.GetWebApiClientAsync(OrganisationId)).Stores.StoreEmployees.GetStoreOwnerAsync(StoreId);

            if (storeEmployeesWebApiClientResponse.Success)
            {
                // The comparison with true treats a null Content, a null Email and a blank Email
                // all as "no owner address".
                if (storeEmployeesWebApiClientResponse.Content?.Email.IsNotNullOrWhiteSpace() == true)
                {
                    StoreOwnerEmailAddress = storeEmployeesWebApiClientResponse.Content.Email;
                    var existingEmailList = SettingsModel.DayClosureSettings.EmailReportageEmailAddresses;
                    // A non-empty list means recipients are already set, so the owner is not added
                    // and no message is shown.
                    if(existingEmailList.Any())
                        return;

                    existingEmailList.Add(StoreOwnerEmailAddress);
                    SettingsModel.DayClosureSettings.EmailReportageEmailAddresses =	existingEmailList;

                    Snackbar.Add(L["DalleRio.Web.Components.Store.Settings.DayClosure.EmailReportageEmailAddresses.AddingAutomaticallyStoreOwnerMessage"],
                        Severity.Info);
                }
            }
        }

        /// <summary>
        /// Opens the rule dialog for this store. When the dialog is confirmed, the returned rule is
        /// added only if no existing rule has the same name ignoring case. For example, a new rule
        /// "Promo" is rejected when "promo" exists.
        /// </summary>
        public async Task AddSmsRule()
        {
            try
            {
                // The escape key and backdrop clicks do not close the dialog. Only the close
                // button or the dialog's own actions do.
                var options = new DialogOptions
                {
                    NoHeader = false,
                    FullWidth = true,
                    CloseButton = true,
                    CloseOnEscapeKey = false,
                    DisableBackdropClick = true,
                    MaxWidth = MaxWidth.Small
                };

                var parameters = new DialogParameters
                {
                    ["StoreId"] = StoreId,
                };

                var dialog = (await DialogService.Show<AddSMSRuleSetting>(L["DalleRio.Web.Components.Store.Setting.AddSmsRule"], parameters, options).Result)!;

                if (!dialog.Canceled)
                {
                    // A dialog that was not canceled is expected to return an SmsRule as its data.
                    var result = (dialog.Data as SmsRule)!;
                    var hasSenderName = SmsRules.Any(x => x.Name.ToLower() == result.Name.ToLower());
                    if (hasSenderName)
                    {
                        Snackbar.Add(L["DalleRio.Web.Components.Store.Settings.Validation.SameSenderName"], Severity.Error);
                        return;
                    }
                    SmsRules.Add(result);
                }
            }
            catch (Exception ex)
            {
                // Errors raised while showing or reading the dialog are passed to ErrorHandler and
                // are not thrown from this handler.
                ErrorHandler.ProcessError(ex);
            }
        }

        /// <summary>
        /// Opens the same dialog with EditMode and the current rule. When it is confirmed, the old
        /// rule is removed and the returned one appended. As a result, an edited rule moves to the
        /// end of SmsRules.
        /// </summary>
        public async Task EditSmsRule(bool editMode, SmsRule smsRule)
        {
            try
            {
                var options = new DialogOptions
                {
                    NoHeader = false,
                    FullWidth = true,
                    CloseButton = true,
                    CloseOnEscapeKey = false,
                    DisableBackdropClick = true,
                    MaxWidth = MaxWidth.Small
                };

                var parameters = new DialogParameters
                {
                    ["EditMode"] = editMode,
                    ["SmsRule"] = smsRule,
                    ["StoreId"] = StoreId,
                };

                var dialog = (await DialogService.Show<AddSMSRuleSetting>(L["DalleRio.Web.Components.Store.Setting.AddSmsRule"], parameters, options).Result)!;

                if (!dialog.Canceled)
                {
                    var result = (dialog.Data as SmsRule)!;
                    SmsRules!.Remove(smsRule);
                    SmsRules!.Add(result);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ProcessError(ex);
            }
        }

        /// <summary>
        /// Asks for confirmation with a YesNoPrompt that names the rule. The prompt has no close
        /// button and ignores escape and backdrop, so the user must answer it. The rule is removed
        /// only when the prompt is not canceled.
        /// </summary>
        protected async Task DeleteSmsRuleAsync(SmsRule smsRule)
        {
            var dialogOptions = new DialogOptions
            {
                MaxWidth = MaxWidth.Large,
                NoHeader = false,
                FullWidth = false,
                CloseButton = false,
                CloseOnEscapeKey = false,
                DisableBackdropClick = true
            };

            var dialogParameters = new DialogParameters
            {
                ["Message"] = $"{L["DalleRio.Web.Components.Store.Setting.DeleteSmsRule", smsRule.Name]}"
            };

            var dialog = await DialogService.Show<YesNoPrompt>(L["DalleRio.Web.Components.Store.Setting.DeletingSmsRule"], dialogParameters, dialogOptions)
                .Result!;

            if (dialog.Canceled)
            {
                return;
            }

            SmsRules.Remove(smsRule);
        }

        /// <summary>
        /// Opens the test-SMS dialog with the organisation, store and selected provider types. The
        /// dialog does the sending. Its result is awaited only so that errors reach ErrorHandler.
        /// </summary>
        public async Task SendTestSms()
        {
            try
            {
                var options = new DialogOptions
                {
                    NoHeader = false,
                    FullWidth = true,
                    CloseButton = true,
                    CloseOnEscapeKey = false,
                    DisableBackdropClick = true,
                    MaxWidth = MaxWidth.Small
                };

                var parameters = new DialogParameters
                {
                    ["OrganisationId"] = OrganisationId,
                    ["StoreId"] = StoreId,
                    ["SelectedSmsProviderType"] = SelectedSmsProviderTypes
                };

                await DialogService.Show<SendTestSms>(L["DalleRio.Web.Components.Store.Setting.TestSms"], parameters, options).Result;
            }
            catch (Exception ex)
            {
                ErrorHandler.ProcessError(ex);
            }
        }

        /// <summary>
        /// Lowercases the provider name and builds its PNG icon path on the CDN. Any exception is
        /// reported, for instance the one ToLower throws on a null name, and an empty string is
        /// returned instead.
        /// </summary>
        protected string GetProviderIcon(string providerName)
        {
            try
            {
                return BunnyCDNPublicPaths.ProviderIcons(providerName.ToLower(), "png");
            } 
            catch (Exception ex)
            {
                ErrorHandler.ProcessError(ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// This and the following properties are editable copies of parts of PaymentsConfiguration.
        /// LoadPaymentsConfiguration fills them, and SavePaymentsConfigurationAsync writes them
        /// back.
        /// </summary>
        protected string? PaymentProviderCurrencyCode { get; set; }
        protected string? DefaultTerminalId { get; set; }

        // Allow a client to override the default terminal
        protected string? ClientTerminalId { get; set; }

        // CM infonet provider settings
        protected string? CMApiKey { get; set; }
        protected IEnumerable<string>? CMTerminals{ get; set; }
        /// <summary>
        /// Set when the CM terminal request answers 401 Unauthorized. It is cleared whenever the CM
        /// API key changes, and while it is set, CanSendTestRequest is false for CM.
        /// </summary>
        protected bool InvalidCMApiKey { get; set; } = false;

        // MultiSafepay provider settings
        protected string? MultiSafePayApiKey { get; set; }
        protected string? MultiSafePayTransactionDescription { get; set; }

        /// <summary>
        /// Stays null until a load succeeds or finds no configuration. While it is null, saving and
        /// testing return without doing anything.
        /// </summary>
        protected Configuration? PaymentsConfiguration { get; set; }

        /// <summary>
        /// Runs only while nothing is loaded yet. A success response uses the server configuration.
        /// A 404 creates a new one with currency "EUR", the provider from the store settings, empty
        /// provider settings and an empty terminal map. Any other failure stops early. Once a
        /// configuration is present, the common fields, this client's terminal and the
        /// provider-specific fields are copied into the UI properties.
        /// </summary>
        protected async Task LoadPaymentsConfiguration(bool refresh)
        {
            if (PaymentsConfiguration is not null)
            {
                return;
            }

            // Shows the loading state. The flag also stops CMApiKeyChangedAsync from saving while
            // CMApiKey is being filled in below.
            IsLoadingPaymentSettings = true;
            await StateHasChangedAsync();

            // Get store configuration
            var getConfigrationResponse = await PaymentsApiClient.Configuration.GetAsync(OrganisationId, StoreId);
            if (getConfigrationResponse.Success)
            {
                // Store has Payments configuration
                PaymentsConfiguration = getConfigrationResponse.Content;
            }
            else if (getConfigrationResponse.StatusCode is HttpStatusCode.NotFound)
            {
                // Store does not have any Payments configuration yet
                PaymentsConfiguration = new Configuration
                {
                    CurrencyCode = "EUR",
                    Provider = SettingsModel.StoreSettings.PaymentProvider,
                    ProviderConfiguration = string.Empty,
                    Terminals = new TerminalConfiguration
                    {
                        TerminalMap = new Dictionary<string, string>()
                    },
                };
            }
            else
            {
                // PaymentsConfiguration stays null here, so the next call tries the request again.
                IsLoadingPaymentSettings = false;
                return;
            }

            // Get clientId to allow for overriding the default terminal for this client
            var clientId = await ClientIdProvider.GetClientIdAsync();

            // Set common provider settings
            SettingsModel.StoreSettings.PaymentProvider = PaymentsConfiguration!.Provider;
            // The store settings' provider is overwritten by the loaded provider, so the server
            // value wins over whatever was shown before.
            DefaultTerminalId = PaymentsConfiguration.Terminals.DefaultId;
            PaymentProviderCurrencyCode = PaymentsConfiguration.CurrencyCode;
            // Sets a client override only if the map has this client's id. For example, the map
            // {"till-2": "T9"} and client id "till-2" give ClientTerminalId "T9". Without a match,
            // ClientTerminalId is left unchanged.
            if (PaymentsConfiguration.Terminals.TerminalMap is not null &&
                PaymentsConfiguration.Terminals.TerminalMap.TryGetValue(clientId, out var terminalId))
            {
                ClientTerminalId = terminalId;
            }

            // Get provider specific settings
            if (PaymentsConfiguration.Provider == PaymentProviders.CM)
            {
                // The terminal list is requested only when an API key is configured. Without a
                // key, CMTerminals stays null.
                var cmProviderConfiguration = PaymentsConfiguration.GetProviderConfiguration<CMProviderConfiguration>();
                CMApiKey = cmProviderConfiguration.ApiKey;
                if (CMApiKey.IsNotNullOrWhiteSpace())
                {
                    // Load Terminals
                    CMTerminals = await LoadCMDevicesAsync();
                }
            }
            else if (PaymentsConfiguration.Provider == PaymentProviders.MultiSafePay)
            {
                // The two MultiSafePay fields are read with string.Empty passed to NullAs as the
                // fallback.
                var msProviderConfiguration = PaymentsConfiguration.GetProviderConfiguration<MultiSafePayProviderConfiguration>();
                MultiSafePayApiKey = msProviderConfiguration.ApiKey.NullAs(string.Empty);
                MultiSafePayTransactionDescription = msProviderConfiguration.TransactionDescription.NullAs(string.Empty);
            }

            // Other providers, Manual included, have no provider-specific fields to load.
            IsLoadingPaymentSettings = false;
        }

        /// <summary>
        /// Returns at once while loading, because the load itself assigns CMApiKey. Otherwise it
        /// clears the invalid-key flag and the cached terminals, then saves, then reloads. The
        /// order matters: the terminal request sends only organisation and store ids, so it must
        /// run after the new key is saved. It also needs CMTerminals to be null, or
        /// LoadCMDevicesAsync returns the old list.
        /// </summary>
        protected async Task CMApiKeyChangedAsync()
        {
            if (IsLoadingPaymentSettings)
            {
                return;
            }

            // Save the new configuration
            InvalidCMApiKey = false;
            CMTerminals = null;
            await SavePaymentsConfigurationAsync();

            await LoadCMDevicesAsync();
        }

        /// <summary>
        /// Acts as a cache. The server is asked only when no list is held and a key is set. Each
        /// device becomes "Manufacturer-Model-Serial"; for example "A", "B" and "123" give
        /// "A-B-123". The result may be null when there is no key or the request failed.
        /// </summary>
        protected async Task<IEnumerable<string>?> LoadCMDevicesAsync()
        {
            if (CMTerminals is null && CMApiKey.IsNotNullOrWhiteSpace())
            {
                var getDevicesResponse = await PaymentsApiClient.CM.Terminals.GetAsync(OrganisationId, StoreId);
                if (getDevicesResponse.Success)
                {
                    var terminals = getDevicesResponse.Content!
                        .Select(i => $"{i.Manufacturer}-{i.Model}-{i.Serial}")
                        .ToList();
                    // Puts an empty entry first as a blank choice, so no terminal can be selected.
                    terminals.Insert(0, "");
                    CMTerminals = terminals;
                }
                else if (getDevicesResponse.StatusCode is HttpStatusCode.Unauthorized)
                {
                    // A 401 means the stored key was rejected. Any other failure leaves
                    // CMTerminals null and the flag unchanged.
                    InvalidCMApiKey = true;
                }
            }

            return CMTerminals;
        }

        // For now, "Default Terminal" (aka Default StoneCode) and "Client Terminal" (aka Client StoneCode) are persisted together.
        // Also, Provider Specific settings are persisted together too.
        // However, in the UI the are managed separately.
        protected async Task<bool> SavePaymentsConfigurationAsync()
        {
            // Returns true without a request when nothing has been loaded. Otherwise it copies the
            // UI properties into the configuration, updates this client's entry in the terminal
            // map and rebuilds the provider settings. It then upserts the result, and returns
            // false and shows an error snackbar if the API reports failure.
            if (PaymentsConfiguration is null)
            {
                return true;
            }

            // Get clientId to allow for overriding the default terminal for this client
            var clientId = await ClientIdProvider.GetClientIdAsync();

            PaymentsConfiguration.Provider = SettingsModel.StoreSettings.PaymentProvider;
            PaymentsConfiguration.CurrencyCode = PaymentProviderCurrencyCode;
            PaymentsConfiguration.Terminals.DefaultId = DefaultTerminalId;
            // A configuration read from the server may have no map. It is created so the removal
            // or assignment below can run.
            if (PaymentsConfiguration.Terminals.TerminalMap == null)
				PaymentsConfiguration.Terminals.TerminalMap = new Dictionary<string, string>();
			// A blank client terminal removes this client's entry, which makes it use DefaultId.
			// Otherwise the entry is added or overwritten. Removing a key that is not there simply
			// does nothing.
			if (ClientTerminalId.IsNullOrWhiteSpace())
            {
                PaymentsConfiguration.Terminals.TerminalMap.Remove(clientId);
            }
            else
            {
                PaymentsConfiguration.Terminals.TerminalMap[clientId] = ClientTerminalId;
            }

            // Providers not listed keep their existing ProviderConfiguration string. Manual has it
            // cleared.
            switch (PaymentsConfiguration.Provider)
            {
                case PaymentProviders.CM:
                    PaymentsConfiguration.SetProviderConfiguration(new CMProviderConfiguration
                    {
                        ApiKey = CMApiKey
                    });
                    break;
                case PaymentProviders.MultiSafePay:
                    PaymentsConfiguration.SetProviderConfiguration(new MultiSafePayProviderConfiguration
                    {
                        ApiKey = MultiSafePayApiKey,
                        TransactionDescription = MultiSafePayTransactionDescription
                    });
                    break;
                case PaymentProviders.Manual:
                    PaymentsConfiguration.ProviderConfiguration = string.Empty;
                    break;
            }

            var putConfigurationResponse = await PaymentsApiClient.Configuration.UpsertAsync(
                OrganisationId, StoreId, PaymentsConfiguration);
            if (!putConfigurationResponse.Success)
            {
                Snackbar.Add(L["DalleRio.Web.Components.Store.Settings.PaymentProvider.ErrorOnSave"], Severity.Error);
                return false;
            }
            
            return true;
        }

        /// <summary>
        /// Requires a loaded, non-Manual configuration, passing provider-specific checks, and at
        /// least one of the default or client terminal. For example, CM with a key but
        /// InvalidCMApiKey set gives false.
        /// </summary>
        protected bool CanSendTestRequest()
        {
            return PaymentsConfiguration is not null &&
                PaymentsConfiguration.Provider != PaymentProviders.Manual &&
                CanSendTestRequest_CM() && CanSendTestRequest_MultiSafePay() &&
                (DefaultTerminalId.IsNotNullOrWhiteSpace() ||
                ClientTerminalId.IsNotNullOrWhiteSpace());
        }

        /// <summary>
        /// Always true for providers other than CM. The null-forgiving use is reached only after
        /// the null check in CanSendTestRequest, because its &amp;&amp; short-circuits.
        /// </summary>
        private bool CanSendTestRequest_CM()
        {
            return PaymentsConfiguration!.Provider != PaymentProviders.CM ||
                (CMApiKey.IsNotNullOrWhiteSpace() && !InvalidCMApiKey);
        }

        /// <summary>
        /// For MultiSafePay, both the API key and the transaction description must be non-blank.
        /// </summary>
        private bool CanSendTestRequest_MultiSafePay()
        {
            return PaymentsConfiguration!.Provider != PaymentProviders.MultiSafePay ||
                (MultiSafePayApiKey.IsNotNullOrWhiteSpace() && MultiSafePayTransactionDescription.IsNotNullOrWhiteSpace());
        }

        /// <summary>
        /// Saves the current fields first, so the test payment runs with what is on screen. It then
        /// opens the card payment dialog for this client with a fixed test amount of 0.01.
        /// </summary>
        protected async Task TestPaymentProvider()
        {
            if (PaymentsConfiguration is null)
            {
                return;
            }

            await SavePaymentsConfigurationAsync();

            // Get clientId to allow for overriding the default terminal for this client
            var clientId = await ClientIdProvider.GetClientIdAsync();

            var amount = 0.01m;

            await CardPaymentProcessorDialogBase.ShowDialogAsync(
                DialogService, OrganisationId, StoreId, clientId, amount);
        }

        /// <summary>
        /// Finds the terminal for this client through GetTerminalId on the loaded terminals and
        /// opens the Worldline request dialog with it. PaymentsConfiguration must already be
        /// loaded.
        /// </summary>
        protected async Task RequestWorldlineCTMP()
        {
            var clientId = await ClientIdProvider.GetClientIdAsync();

            var terminalId = PaymentsConfiguration!.Terminals.GetTerminalId(clientId);

            await RequestWorldlineCTMPDialogBase.ShowDialogAsync(DialogService, terminalId);
        }

        /// <summary>
        /// Accepts at most 10 files; Blazor's GetMultipleFiles throws if more are picked. Each file
        /// is read up to 500 KB (512000 bytes), and OpenReadStream throws on larger ones. Each file
        /// is appended as a base64 data URL and the view re-renders after each one.
        /// </summary>
        protected async void CustomerScreen_OnInputFileChanged(InputFileChangeEventArgs e)
        {
            IReadOnlyList<IBrowserFile> files = e.GetMultipleFiles(10);

            foreach (IBrowserFile file in files)
            {
                // Each file gets its own stream, which is disposed at the end of its loop pass.
                await using MemoryStream memoryStream = new();

                await file
                    .OpenReadStream(maxAllowedSize: 1024 * 500)
                    .CopyToAsync(memoryStream);

                var base64 = Convert.ToBase64String(memoryStream.ToArray());

                // The image/jpg data-URL prefix is added whatever the real file type is, so the
                // string can be used directly as an image source.
                string base64Content = $@"data:image/jpg;base64," + base64;

                SettingsModel.CustomerScreenDisplaySettings.BackgroundImages.Add(base64Content);
                await StateHasChangedAsync();
            }
        }
        /// <summary>
        /// Files over 512 KB (524288 bytes) are ignored without a message. A file within the limit
        /// is uploaded to public CDN storage under the store's folder with a new unique name. If
        /// the upload fails, the current background is kept. If it succeeds, the old image is
        /// deleted and the new URL is stored in the settings.
        /// </summary>
        protected async void CustomerWaitingScreen_BackgroundImageChanged(IBrowserFile file)
        {
            if (file.Size > 1024 * 512)
            {
                return;
            }
            await using MemoryStream memoryStream = new();

            await file.OpenReadStream(maxAllowedSize: 1024 * 512)
                .CopyToAsync(memoryStream);

            var base64 = Convert.ToBase64String(memoryStream.ToArray());

            var webApiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);

            var folderPath = $"organisations/{OrganisationId}/stores/{StoreId}/images/customerWaitingScreen";

            // The Guid makes every upload's name different, so a new image never has the same name
            // as the one being replaced.
            var newFileName = $"customer-waiting-screen-image{Guid.NewGuid()}";
            var responseUpdatingImage = await webApiClient.CdnStorages.PostAsync(folderPath, newFileName, base64, "png", StorageAccessTypes.Public);
            
            if (!responseUpdatingImage.Success)
            {
                Snackbar.Add(L["DalleRio.Web.Components.Store.Settings.CustomerWaitingScreenDisplay.BackGroundImage.FailedToloadSuccessfully"], Severity.Error);
                return;
            }

            // The current image is deleted by the last segment of its URL after the new one is
            // uploaded.
            var currentFileUrlParts = SettingsModel.CustomerWaitingScreenSettings.BackgroundImage.Split("/");
            await webApiClient.CdnStorages.DeleteAsync(folderPath, currentFileUrlParts.Last(), "png", StorageAccessTypes.Public);

            // Built from the same folder, name and png extension used in the upload, under the
            // public CDN base URL.
            var newFileUrl = $"{BunnyCdnUrlsOptions.PublicBaseUrl}/{folderPath}/{newFileName}.png";
            SettingsModel.CustomerWaitingScreenSettings.BackgroundImage = newFileUrl;
            Snackbar.Add(L["DalleRio.Web.Components.Store.Settings.CustomerWaitingScreenDisplay.BackGroundImage.UploadSuccessfully"], Severity.Success);
            }

        /// <summary>
        /// The index must lie within BackgroundImages, or RemoveAt throws.
        /// </summary>
        protected void CustomerScreen_OnRemoveImage(int index)
        {
            SettingsModel.CustomerScreenDisplaySettings.BackgroundImages.RemoveAt(index);
            StateHasChanged();
        }

        /// <summary>
        /// Swaps the image with the one before it; for example, index 2 swaps with index 1. Index 0
        /// would reach index -1 and throw, so callers pass 1 or more.
        /// </summary>
        protected void CustomerScreen_OnMoveImageUp(int moveUpIndex)
        {
            int moveDownIndex = moveUpIndex - 1;
            var currentImage = SettingsModel.CustomerScreenDisplaySettings.BackgroundImages[moveDownIndex];
            var nextImage = SettingsModel.CustomerScreenDisplaySettings.BackgroundImages[moveUpIndex];
            SettingsModel.CustomerScreenDisplaySettings.BackgroundImages[moveDownIndex] = nextImage;
            SettingsModel.CustomerScreenDisplaySettings.BackgroundImages[moveUpIndex] = currentImage;
            StateHasChanged();
        }

        /// <summary>
        /// Swaps the image with the one after it; for example, index 1 swaps with index 2. The last
        /// index would read past the end and throw.
        /// </summary>
        protected void CustomerScreen_OnMoveImageDown(int moveDownIndex)
        {
            int moveUpIndex = moveDownIndex + 1;
            var currentImage = SettingsModel.CustomerScreenDisplaySettings.BackgroundImages[moveDownIndex];
            var nextImage = SettingsModel.CustomerScreenDisplaySettings.BackgroundImages[moveUpIndex];
            SettingsModel.CustomerScreenDisplaySettings.BackgroundImages[moveDownIndex] = nextImage;
            SettingsModel.CustomerScreenDisplaySettings.BackgroundImages[moveUpIndex] = currentImage;
            StateHasChanged();
        }

        /// <summary>
        /// Shows the customer-screen preview with the culture looked up by the current culture's
        /// name and the current display settings. Unsaved edits therefore appear in it. The dialog
        /// is not awaited.
        /// </summary>
        protected void CustomerScreenPreview()
        {
            var culture = System.Globalization.CultureInfo.GetCultureInfo(CurrentCultureInfo.Name);
            var dialogParameters = new DialogParameters()
            {
                ["CultureInfo"] = culture,
                ["Settings"] = SettingsModel.CustomerScreenDisplaySettings,
            };

            var dialogOptions = new DialogOptions
            {
                FullWidth = true,
                CloseButton = true,
                CloseOnEscapeKey = true,
                MaxWidth = MaxWidth.ExtraLarge,
            };

            DialogService.Show<CustomerScreenPreview>(String.Empty, dialogParameters, dialogOptions);
        }
        /// <summary>
        /// Passes only the waiting-screen settings to its preview. The dialog is not awaited.
        /// </summary>
        protected void CustomerWaitingScreenPreview()
        {
            var culture = System.Globalization.CultureInfo.GetCultureInfo(CurrentCultureInfo.Name);
            var dialogParameters = new DialogParameters()
            {
                ["Settings"] = SettingsModel.CustomerWaitingScreenSettings,
            };

            var dialogOptions = new DialogOptions
            {
                FullWidth = true,
                CloseButton = true,
                CloseOnEscapeKey = true,
                MaxWidth = MaxWidth.ExtraLarge,
            };

            DialogService.Show<CustomerWaitingScreenPreview>(String.Empty, dialogParameters, dialogOptions);
        }


        /// <summary>
        /// Rejects a type that is already present. Otherwise it adds a sequence with no stations
        /// and rebuilds the list sorted by sequence type; for example, types 1 and 3 plus a new 2
        /// become 1, 2, 3. It then moves the selection on through NextKitchenSequenceType.
        /// </summary>
        public async Task AddKitchenSequence()
        {
            try
            {
                if (SettingsModel.KitchenScreenSettings.KitchenScreenSequences.Any(x => x.KitchenSequenceType == SelectedKitchenSequence))
                {
                    Snackbar.Add(L["DalleRio.Web.Components.Store.Settings.KitchenScreen.SequentialKitchens.AddKitchenSequence.Failed"], Severity.Error);
                    return;
                }

                SettingsModel.KitchenScreenSettings.KitchenScreenSequences.Add(new KitchenScreenSequence() 
                {
                    KitchenSequenceType = SelectedKitchenSequence,
                    KitchenStations = new List<KitchenStation>()
                });

                // The rebuilt entries are new objects, but each one keeps the same KitchenStations
                // list as the entry it was copied from.
                SettingsModel.KitchenScreenSettings.KitchenScreenSequences = SettingsModel.KitchenScreenSettings.KitchenScreenSequences.OrderBy(x => x.KitchenSequenceType).Select(x => new KitchenScreenSequence() 
                            {
                                KitchenSequenceType = x.KitchenSequenceType,
                                KitchenStations = x.KitchenStations
                            }).ToList();

                SelectedKitchenSequence = NextKitchenSequenceType();

                await StateHasChangedAsync();
            }
            catch (Exception ex)
            {
                ErrorHandler.ProcessError(ex);
            }
        }
    }
}
