/*
 * Holds the state a store settings page binds to: option lists built from enums or fixed strings,
 * loaded collections, starting values, and the handlers for profiles, product line settings and
 * Apicbase. Profile edits are only tracked locally, through each profile's State, until
 * SaveProfileSettingsAsync sends the whole list and then reloads it from the service. Product line
 * settings go through one shared settings object that is switched to each product line's scope in
 * turn before values are copied and saved. The Apicbase handlers open modal dialogs and change
 * only the in-memory SettingsModel, or, for the menu import, only show a message.
 */
using DalleRio.Payments.Domain.Models;
using DalleRio.Payments.Domain.Models.CM;
using Blazored.Modal;
using DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Client.BunnyCDN;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Client.Extensions;
using DalleRio.Application.Common;
using DalleRio.Application.Common.Enums;
using DalleRio.Application.Localization;
using DalleRio.Application.Menu.Composition;
using DalleRio.Identity.Domain.Views.SystemInfos;
using DalleRio.Web.Clients;
using DalleRio.Web.Components.Services.ProfileSettingsService;
using DalleRio.Web.Components.Services.ProfileSettingsService.Models;
using DalleRio.Web.Components.Settings;
using DalleRio.Web.Components.Store.Setting.Apicbase;
using DalleRio.Web.Components.Store.Setting.Model;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Enums.GiftCards;
using DalleRio.Web.Domain.Models.FileModels;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Settings;
using DalleRio.Web.Domain.Models.Sms;
using DalleRio.Web.Domain.Settings;
using DalleRio.Web.Domain.Settings.ProductLine;
using MudBlazor;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using DalleRio.Application.Client.Components.Mud.Form;
using System.Net.Http.Headers;
using DalleRio.ProviderConnector.Domain.Models;
using System.Net.Http;
using System.Net.Http.Json;
using DalleRio.Application.Client.Components.Modals;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Microsoft.AspNetCore.Components.Authorization;
using DalleRio.Web.Domain.Models.Resources.Menu;
using DalleRio.Web.Domain.Models;
using DalleRio.Web.Domain;

namespace DalleRio.Web.Components.Store.Setting
{
    public partial class SettingsBase : DalleRio.Application.Client.Components.Mud.MudComponentBase
    {
        protected ApplicationMudForm<SettingsViewModel> ApplicationMudFormRef { get; set; } = new();
        
        public List<Printer> Printers { get; set; } = new List<Printer>();
        public List<SmsRule> SmsRules { get; set; } = new List<SmsRule>();
        public List<GetFileModel> Files { get; set; } = new List<GetFileModel>();
#pragma warning disable CS0618 // Type or member is obsolete
        public List<ProductLine> ProductLines { get; set; } = new List<ProductLine>();
#pragma warning restore CS0618 // Type or member is obsolete
        /// <summary>
        /// Keyed by product line id; SaveProductLineSettingsAsync writes one scoped save per entry,
        /// so an empty dictionary saves nothing.
        /// </summary>
        protected Dictionary<Guid, StoreProductLineSettingsModel>? ProductLineSettings { get; set; } = new();
        protected Guid SelectedProductLineId { get; set; } = Guid.Empty;
        public List<CultureInfoView> CultureInfos { get; set; } = new();
        public List<TimeZoneInfoView> TimeZones { get; set; } = new();
        /// <summary>
        /// Enum.GetValues returns the members in order of their underlying values, so dropdowns
        /// built from these lists show that order.
        /// </summary>
        public IEnumerable<StoreModeTypes> StoreModeTypeList = Enum.GetValues<StoreModeTypes>();
        /// <summary>
        /// These lists use the non-generic Enum.GetValues with Cast, which gives the same members
        /// as the generic form used elsewhere, but as a List.
        /// </summary>
        protected readonly List<DeliveryPolicyTypes> DeliveryPolicyTypes = Enum.GetValues(typeof(DeliveryPolicyTypes)).Cast<DeliveryPolicyTypes>().ToList();
        protected readonly List<GiftCardProviders> GiftCardProviders = Enum.GetValues(typeof(GiftCardProviders)).Cast<GiftCardProviders>().ToList();
        protected readonly List<KitchenReceiptNameStyles> KitchenReceiptNameStyles = Enum.GetValues(typeof(KitchenReceiptNameStyles)).Cast<KitchenReceiptNameStyles>().ToList();
        protected readonly List<KitchenReceiptStyles> KitchenReceiptStyles = Enum.GetValues(typeof(KitchenReceiptStyles)).Cast<KitchenReceiptStyles>().ToList();
        public IEnumerable<RequirementTypes> RequirementTypeList = Enum.GetValues<RequirementTypes>();
        public IEnumerable<DayClosureOptionTypes> DayClosureOptionTypeList = Enum.GetValues<DayClosureOptionTypes>();
        public IEnumerable<PhoneValidationTypes> PhoneValidationTypes = Enum.GetValues<PhoneValidationTypes>();
        public IEnumerable<LicenseTypes> LicensesTypesList = Enum.GetValues<LicenseTypes>();
        public IEnumerable<PaymentProviders> PaymentProviderList = Enum.GetValues<PaymentProviders>().ToList();
        public IEnumerable<ResetTicketNumberTypes> ResetTicketNumberTypeList = Enum.GetValues<ResetTicketNumberTypes>().ToList();
        /// <summary>
        /// Font names are kept as plain strings, so whatever is picked is stored as this exact
        /// text; this list is separate from the one for the customer waiting screen.
        /// </summary>
        public List<string> FontFamilyList { get; set; } = new List<string> {  
            "Arial", 
            "Arial Black", 
            "Comic Sans MS", 
            "Courier New", 
            "Georgia", 
            "Impact", 
            "Lucida Console", 
            "Lucida Sans Unicode", 
            "Palatino Linotype", 
            "Tahoma", 
            "Times New Roman", 
            "Trebuchet MS", 
            "Verdana"
        };
        public List<string> FontFamilyListForCustomerWaitingScreen { get; set; } = new List<string> {
            "Playfair Display",
            "Cantata One",
            "Roboto Slab",
            "Cardo",
            "Montserrat",
            "Poppins",
            "Merriweather",
            "Lora",
            "Domine",
            "Karla"
        };

        public IEnumerable<CustomerScreenBackgroundStyles> CustomerScreenBackgroundStyleList = Enum.GetValues<CustomerScreenBackgroundStyles>();
        /// <summary>
        /// Transition names are plain strings chosen as they are; the first entry, "none", is the
        /// choice for no transition.
        /// </summary>
        public List<string> CustomerScreenBackgroundTransitionMetodList { get; set; } = new List<string>() {
            "none",
    "bounce",
    "flash",
    "pulse",
    "rubberBand",
    "shakeX",
    "shakeY",
    "headShake",
    "swing",
    "tada",
    "wobble",
    "jello",
    "heartBeat",
    "backInDown",
    "backInLeft",
    "backInRight",
    "backInUp",
    "backOutDown",
    "backOutLeft",
    "backOutRight",
    "backOutUp",
    "bounceIn",
    "bounceInDown",
    "bounceInLeft",
    "bounceInRight",
    "bounceInUp",
    "bounceOut",
    "bounceOutDown",
    "bounceOutLeft",
    "bounceOutRight",
    "bounceOutUp",
    "fadeIn",
    "fadeInDown",
    "fadeInDownBig",
    "fadeInLeft",
    "fadeInLeftBig",
    "fadeInRight",
    "fadeInRightBig",
    "fadeInUp",
    "fadeInUpBig",
    "fadeInTopLeft",
    "fadeInTopRight",
    "fadeInBottomLeft",
    "fadeInBottomRight",
    "fadeOut",
    "fadeOutDown",
    "fadeOutDownBig",
    "fadeOutLeft",
    "fadeOutLeftBig",
    "fadeOutRight",
    "fadeOutRightBig",
    "fadeOutUp",
    "fadeOutUpBig",
    "fadeOutTopLeft",
    "fadeOutTopRight",
    "fadeOutBottomLeft",
    "fadeOutBottomRight",
    "flip",
    "flipInX",
    "flipInY",
    "flipOutX",
    "flipOutY",
    "lightSpeedInRight",
    "lightSpeedInLeft",
    "lightSpeedOutRight",
    "lightSpeedOutLeft",
    "rotateIn",
    "rotateInDownLeft",
    "rotateInDownRight",
    "rotateInUpLeft",
    "rotateInUpRight",
    "rotateOut",
    "rotateOutDownLeft",
    "rotateOutDownRight",
    "rotateOutUpLeft",
    "rotateOutUpRight",
    "hinge",
    "jackInTheBox",
    "rollIn",
    "rollOut",
    "zoomIn",
    "zoomInDown",
    "zoomInLeft",
    "zoomInRight",
    "zoomInUp",
    "zoomOut",
    "zoomOutDown",
    "zoomOutLeft",
    "zoomOutRight",
    "zoomOutUp",
    "slideInDown",
    "slideInLeft",
    "slideInRight",
    "slideInUp",
    "slideOutDown",
    "slideOutLeft",
    "slideOutRight",
    "slideOutUp"
        };
        /// <summary>
        /// Held as text with a starting value of "0" rather than as a number.
        /// </summary>
        public string DefaultDeliveryFee { get; set; } = "0";
        /// <summary>
        /// Country code used by SaveProductLineSettingsAsync to format each product line's phone
        /// number; it stays "NL" unless something assigns it.
        /// </summary>
        public string StoreISOCountryCode { get; set; } = "NL";
        public List<DeleteFileModel> DeletedFiles { get; set; } = new List<DeleteFileModel>();
        public List<SaveFileModel> AddedFiles { get; set; } = new List<SaveFileModel>();
        public IEnumerable<KitchenSequenceTypes> KitchenSequenceList = Enum.GetValues<KitchenSequenceTypes>().ToList();
        /// <summary>
        /// Starts true so the page begins in its loading state.
        /// </summary>
        protected bool Loading { get; set; } = true;
        protected List<StreetAutocompleteServiceProviders> StreetAutocompleteServiceProvidersList = Enum.GetValues(typeof(StreetAutocompleteServiceProviders)).Cast<StreetAutocompleteServiceProviders>().ToList();
        /// <summary>
        /// Unlike the other option lists, this one is not built from the whole enum. Only GraphHopper is
        /// offered.
        /// </summary>
        protected List<MapServiceProviders> MapServiceProviderList = new List<MapServiceProviders> { MapServiceProviders.GraphHopper };
        /// <summary>
        /// Taken from the local clock when the component is created, so the starting value is the
        /// time at which the page was opened.
        /// </summary>
        public TimeSpan? ResetTicketNumberTime = DateTime.Now.TimeOfDay;
        /// <summary>
        /// CM is the preselected SMS provider.
        /// </summary>
        public SmsProviderTypes SelectedSmsProviderTypes { get; set; } = SmsProviderTypes.CM;
        public bool Demo { get; set; } = true;
        public List<SmsProviderTypes> SmsProividerTypes = Enum.GetValues(typeof(SmsProviderTypes)).Cast<SmsProviderTypes>().ToList();
        protected bool IsLoadingPaymentSettings { get; set; } = true;
        /// <summary>
        /// EUR is the only currency code offered.
        /// </summary>
        protected IEnumerable<string> AvailablePaymentProviderCurrencyCodes { get; } = "EUR".AsList();

        /// <summary>
        /// The order inside the loop matters: the scope must be set before the properties are
        /// assigned, and SaveAsync must run before the next scope switch, or one product line's
        /// values would end up saved under another. With two entries this makes two scope switches
        /// and two saves.
        /// </summary>
        private async Task SaveProductLineSettingsAsync()
        {
            foreach (var productLineSetting in ProductLineSettings)
            {
                await ProductLineSettingsCollection.ProductLineSettings.SetProductLineScopeAsync(productLineSetting.Key);

                ProductLineSettingsCollection.ProductLineSettings.ProviderIconLogoUrl = productLineSetting.Value.ProviderIconLogoUrl;
                ProductLineSettingsCollection.ProductLineSettings.ReceiptLogoUrl = productLineSetting.Value.ReceiptLogoUrl;
                ProductLineSettingsCollection.ProductLineSettings.AllPurposeLogoUrl = productLineSetting.Value.AllPurposeLogoUrl;
                ProductLineSettingsCollection.ProductLineSettings.ExtraText = productLineSetting.Value.ExtraText;
                ProductLineSettingsCollection.ProductLineSettings.Website = productLineSetting.Value.Website;
                // The phone number is reformatted with the store's country code before saving,
                // rather than stored as typed.
                ProductLineSettingsCollection.ProductLineSettings.PhoneNumber = productLineSetting.Value.PhoneNumber.FormatPhoneNumber(StoreISOCountryCode);

                await ClientSettingsManager.SaveAsync();
            }
        }
        
        /// <summary>
        /// Replaces the whole list with what the service returns for this organisation and store,
        /// which drops any local Added or Deleted markers.
        /// </summary>
        private async Task GetProfileSettingsAsync()
        {
            ProfileSettings = (await ProfileSettingsService.GetProfileSettings(OrganisationId, StoreId)).ToList();
        }

        /// <summary>
        /// The list is fetched again after saving, also when the save fails, so the page shows what
        /// the service now holds rather than the locally tracked states.
        /// </summary>
        private async Task SaveProfileSettingsAsync()
        {
            try
            {
                // The whole list goes to the service, with the Added and Deleted states that
                // AddNewProfile and DeleteProfile set; the null-forgiving operator only silences
                // the nullable warning.
                await ProfileSettingsService.SaveProfileSettings(OrganisationId, StoreId, ProfileSettings!);
            }
            finally
            {
                await GetProfileSettingsAsync();
            }
        }
        
        /// <summary>
        /// Creates the list on first use, then adds a profile with a fresh id that is marked Added
        /// so that the next save creates it. The entry field is cleared afterwards so the next name
        /// starts empty.
        /// </summary>
        protected void AddNewProfile()
        {
            if (ProfileSettings == null)
            {
                ProfileSettings = new List<ProfileSettings>();
            }
		
            ProfileSettings.Add(new ProfileSettings
            {
                StoreId = StoreId,
                ProfileId = Guid.NewGuid(),
                ProfileName = NewProfileName,
                State = ProfileSettingState.Added
            });
		
            NewProfileName = string.Empty;
        }

        /// <summary>
        /// An empty or null list, or an id that is not found, leaves everything unchanged.
        /// </summary>
        protected void DeleteProfile(Guid profileId)
        {
            if (ProfileSettings.IsNullOrEmpty())
            {
                return;
            }

            var profile = ProfileSettings!.FirstOrDefault(x => x.ProfileId == profileId);

            if (profile.IsNull())
            {
                return;
            }

            // A profile still marked Added has never been saved, so it is simply dropped; any
            // other profile is kept but marked Deleted, so that the next SaveProfileSettingsAsync
            // call passes the deletion on to the service.
            if (profile!.State == ProfileSettingState.Added)
            {
                ProfileSettings!.Remove(profile);
            }
            else
            {
                profile.State = ProfileSettingState.Deleted;
            }
        }

        /// <summary>
        /// True when AuthorizationControl grants the store settings claim.
        /// </summary>
        public bool IsEnabledSettingModule()
        {
            return AuthorizationControl(ApplicationClaims.Settings.Store);
        }

        /// <summary>
        /// Opens the Apicbase setup dialog with the organisation's web API client, the CDN paths
        /// and the store id. Escape and backdrop clicks are disabled and there is no close button,
        /// so it closes only through its own actions.
        /// </summary>
        protected async void ShowApicbaseSetupDialogAsync()
        {
            var maxWidth = MaxWidth.ExtraLarge;

            var options = new DialogOptions()
            {
                MaxWidth = maxWidth,
                NoHeader = false,
                FullWidth = true,
                CloseButton = false,
                CloseOnEscapeKey = false,
                DisableBackdropClick = true
            };

            var webApiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);

            var parameters = new DialogParameters
            {
                { "WebApiClient", webApiClient },
                { "BunnyCDNPublicPaths", BunnyCDNPublicPaths },
                { "StoreId", StoreId }
            };

            // Awaiting Result waits until the dialog closes.
            var dialog = await DialogService.Show<ApicbaseSetupDialog>(string.Empty, parameters, options).Result;
            // Only a confirmed close that carries data replaces the settings. The as cast gives
            // null when the data is of another type, and only the in-memory model is changed here.
            if (dialog.Data.IsNotNull() && !dialog.Canceled)
            {
                var apicbaseSettings = dialog.Data as ApicbaseSettings;
                SettingsModel.ApicbaseSettings = apicbaseSettings;
                await StateHasChangedAsync();
            }
        }

        /// <summary>
        /// Asks a yes/no question; a confirmed answer replaces the Apicbase settings with a new,
        /// empty ApicbaseSettings object rather than null, then re-renders.
        /// </summary>
        protected async void DisconnectApicbaseConnectionAsync()
        {
            var options = new DialogOptions {NoHeader = false, FullWidth = false, CloseButton = false, CloseOnEscapeKey = false, DisableBackdropClick = true};
            var result = await DialogService.Show<YesNoPrompt>(L["DalleRio.Web.Components.Store.Setting.Apicbase.Disconnect.Question"], options).Result;
 
            if (!result.Canceled)
            {
                SettingsModel.ApicbaseSettings = new ApicbaseSettings();
                StateHasChanged();
            }
        }

        /// <summary>
        /// Opens the menu import dialog with the same client, store, organisation and CDN data. A
        /// confirmed close only shows a success message; SettingsModel is not touched.
        /// </summary>
        protected async void ShowImportApicbaseMenuDialogAsync()
        {
            var maxWidth = MaxWidth.ExtraLarge;
            var options = new DialogOptions { NoHeader = false, MaxWidth = maxWidth, FullWidth = false, CloseButton = false, CloseOnEscapeKey = false, DisableBackdropClick = true};

            var webApiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);

            var parameters = new DialogParameters
            {
                { "WebApiClient", webApiClient },
                { "StoreId", StoreId },
                { "OrganisationId", OrganisationId },
                { "BunnyCDNPublicPaths", BunnyCDNPublicPaths }
            };
 
            var result = await DialogService.Show<ImportApicbaseMenuDialog>(L["DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.Title"], parameters, options).Result;
            
            if (!result.Canceled)
            {
                Snackbar.Add(L["DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.Success"], Severity.Success);
            }
        }
    }
}
