/*
 * Covers the kitchen-sequence and integration parts of a store settings screen. Most methods open
 * a MudBlazor dialog through DialogService and wait for its result. When the result is not
 * cancelled, they write into SettingsModel and then ask the component to re-render. Connect
 * dialogs receive a web API client fetched for OrganisationId, along with StoreId and
 * BunnyCDNPublicPaths. Disconnects clear the related settings, and some ask for confirmation
 * first. Among these methods only the Conneqtech connect calls SaveSettingsChanges itself; the
 * others only change the model.
 */
using ApexCharts;
using DalleRio.Application.Client;
using DalleRio.Application.Client.BunnyCDN;
using DalleRio.Application.Client.Components;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Client.Components.Modals;
using DalleRio.Web.Clients;
using DalleRio.Web.Components.Store.Setting.Conneqtech;
using DalleRio.Web.Components.Store.Setting.Prinora;
using DalleRio.Web.Components.Store.Setting.MultiSafePay;
using DalleRio.Web.Components.Store.Setting.Wisteria;
using DalleRio.Web.Components.Store.Setting.Model;
using DalleRio.Web.Components.Store.Setting.Piggy;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Enums.KPIs;
using DalleRio.Web.Domain.Models;
using DalleRio.Web.Domain.Models.Conneqtech;
using DalleRio.Web.Domain.Models.Prinora;
using DalleRio.Web.Domain.Models.Settings;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DalleRio.Web.Components.Store.Setting
{
	public partial class SettingsBase : MudComponentBase
	{
		/// <summary>
		/// Asks a yes/no question first. On confirmation it removes the item, rebuilds the list as
		/// new KitchenScreenSequence objects sorted by type, and moves the selection to the next
		/// free type.
		/// </summary>
		public async Task RemoveKitchenSequence(KitchenScreenSequence item)
		{
			try
			{
				var maxWidth = new DialogOptions() { MaxWidth = MaxWidth.Large, NoHeader = false, FullWidth = false, CloseButton = false, CloseOnEscapeKey = false, DisableBackdropClick = true };
				// The localized question is a format string whose placeholder takes the display
				// name of the item's sequence type.
				var message = string.Format(L["DalleRio.Web.Components.Store.Settings.KitchenScreen.SequentialKitchens.RemoveKitchenSequence.QuestionText"], item.KitchenSequenceType.GetDisplayName());
				var parameters = new DialogParameters { { "Message", message } };
				var dlg = await DialogService.Show<YesNoPrompt>(L["DalleRio.Web.Components.Store.Settings.KitchenScreen.SequentialKitchens.RemoveKitchenSequence.Popup.Title"], parameters, maxWidth).Result;
				// A dismissed prompt leaves the list and the selection untouched.
				if (dlg.Canceled)
				{
					return;
				}

				// Removes the first entry equal to this item; if none matches, nothing is removed,
				// but the list is still re-sorted and the selection recomputed.
				SettingsModel.KitchenScreenSettings.KitchenScreenSequences.Remove(item);

				//Reorder list
				SettingsModel.KitchenScreenSettings.KitchenScreenSequences = SettingsModel.KitchenScreenSettings.KitchenScreenSequences
					.OrderBy(x => x.KitchenSequenceType)
					.Select(x => new KitchenScreenSequence()
					{
						KitchenSequenceType = x.KitchenSequenceType,
						KitchenStations = x.KitchenStations
					})
					.ToList();

				// This runs after the removal, so the type just freed is a candidate. For example,
				// with First and Third remaining it picks Second, if Second is in
				// KitchenSequenceList.
				SelectedKitchenSequence = NextKitchenSequenceType();


				// Re-renders so the removed row and the new selection show.
				await StateHasChangedAsync();
			}
			catch (Exception ex)
			{
				// Exceptions from the prompt or the list handling are passed to ErrorHandler
				// instead of propagating.
				ErrorHandler.ProcessError(ex);
			}
		}

		/// <summary>
		/// Picks the type to offer for the next sequence. An empty list and a fully used list both
		/// give First; otherwise the lowest unused type by enum value is returned. For example,
		/// if the list offers three types and the first and third are in use, the second is
		/// returned.
		/// </summary>
		private KitchenSequenceTypes NextKitchenSequenceType()
		{
			if (!SettingsModel.KitchenScreenSettings.KitchenScreenSequences.Any())
			{
				return KitchenSequenceTypes.First;
			}

			//Check for all kitchen sequences
			var availableKitchenSequences = KitchenSequenceList.ToList()
				.Except(SettingsModel.KitchenScreenSettings.KitchenScreenSequences.Select(x => x.KitchenSequenceType).ToList())
				.ToList();

			// Except yields distinct values, so duplicates in KitchenSequenceList count once when
			// finding free types.
			if (!availableKitchenSequences.Any())
			{
				return KitchenSequenceTypes.First;
			}

			return availableKitchenSequences
				.OrderBy(x => x)
				.ToList()
				.FirstOrDefault();
		}

		/// <summary>
		/// Compares counts only. With three types and three sequences it returns true and adding is
		/// blocked, whichever types the sequences actually use.
		/// </summary>
		public bool IsNewKitchenSequenceDisable()
		{
			return KitchenSequenceList.Count() == SettingsModel.KitchenScreenSettings.KitchenScreenSequences.Count();
		}


		/// <summary>
		/// Refuses to open until a HubSpot contact email is selected, showing an error snackbar
		/// instead.
		/// </summary>
		protected async void ShowMultiSafePayDialog()
		{
			if (StoreSettingsCollection.StoreSettings.SelectedHubSpotContactEmail.IsNullOrWhiteSpace())
			{
				Snackbar.Add(L["DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ValidationErrors.SelectedHubSpotContactEmailEmpty"], Severity.Error);
				return;
			}

			var options = new DialogOptions() { MaxWidth = MaxWidth.Large, NoHeader = false, FullWidth = false, CloseButton = false, CloseOnEscapeKey = false, DisableBackdropClick = true };
			var webApiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);
			// Derives the currency from the current culture's region. For example, culture nl-NL
			// maps to region NL, whose ISO currency symbol is EUR.
			var currencyISOCode = new System.Globalization.RegionInfo(System.Globalization.CultureInfo.GetCultureInfo(CurrentCultureInfo.Name).LCID).ISOCurrencySymbol;

			var parameters = new DialogParameters
			{
				{ "WebApiClient", webApiClient },
				{ "StoreId", StoreId },
				{ "StoreLanguageISOCode", StoreISOCountryCode },
				{ "CurrencyISOCode", currencyISOCode },
				{ "BunnyCDNPublicPaths", BunnyCDNPublicPaths }
			};

			var dlg = await DialogService.Show<MultiSafePayDialog>(string.Empty, parameters, options).Result;

			if (!dlg.Canceled)
			{
				// Replaces the whole MultiSafePaySettings object; if Data is not a
				// MultiSafePaySettings, the as cast stores null.
				SettingsModel.MultiSafePaySettings = dlg.Data as MultiSafePaySettings; ;
				await StateHasChangedAsync();
			}
		}

		/// <summary>
		/// Clears the account credentials in place with no confirmation; other MultiSafePaySettings
		/// fields keep their values.
		/// </summary>
		protected void DisconnectMultiSafePayAccount()
		{
			SettingsModel.MultiSafePaySettings.AccountId = 0;
			SettingsModel.MultiSafePaySettings.AccountPassword = string.Empty;
			SettingsModel.MultiSafePaySettings.AccountApiKey = string.Empty;
			SettingsModel.MultiSafePaySettings.SiteApiKey = string.Empty;

			StateHasChanged();
		}

		public async Task ConnectWisteria()
		{
			// Passes the current Wisteria settings into the dialog; on confirmation the returned
			// object replaces them.
			DialogResult dialog = await WisteriaSetupDialogBase.ShowDialogAsync(DialogService, BunnyCDNPublicPaths, SettingsModel.WisteriaSettings);

			if (dialog.Canceled)
			{
				return;
			}

			SettingsModel.WisteriaSettings = dialog.Data as WisteriaSettings;
			await StateHasChangedAsync();
		}

		/// <summary>
		/// Clears in place without confirmation, unlike the Prinora, Piggy and Conneqtech
		/// disconnects.
		/// </summary>
		protected void DisconnectWisteria()
		{
			SettingsModel.WisteriaSettings.IntegrationEnabled = false;
			SettingsModel.WisteriaSettings.ClientId = string.Empty;
			SettingsModel.WisteriaSettings.ClientSecret = string.Empty;

			StateHasChanged();
		}


		/// <summary>
		/// Same flow as the other setup dialogs, but this dialog is shown full width.
		/// </summary>
		protected async void ShowPrinoraSetupDialogAsync()
		{
			var options = new DialogOptions() { MaxWidth = MaxWidth.Large, NoHeader = false, FullWidth = true, CloseButton = false, CloseOnEscapeKey = false, DisableBackdropClick = true };
			var webApiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);
			var parameters = new DialogParameters
					{
						{ "WebApiClient", webApiClient },
						{ "BunnyCDNPublicPaths", BunnyCDNPublicPaths },
						{ "StoreId", StoreId }
					};

			var dlg = await DialogService.Show<PrinoraSetupDialog>(string.Empty, parameters, options).Result;

			// Both a non-null Data and a non-cancelled result are needed before the settings are
			// replaced.
			if (dlg.Data.IsNotNull() && !dlg.Canceled)
			{
				var prinoraSettings = dlg.Data as PrinoraSettings;
				SettingsModel.PrinoraSettings = prinoraSettings;

				await StateHasChangedAsync();
			}
		}

		/// <summary>
		/// Shows a confirmation dialog; on confirmation all Prinora values are dropped by assigning
		/// a fresh PrinoraSettings.
		/// </summary>
		protected async void DisconnectPrinoraConnection()
		{
			var options = new DialogOptions() { NoHeader = false, FullWidth = false, CloseButton = false, CloseOnEscapeKey = false, DisableBackdropClick = true };
			var dialog = DialogService.Show<PrinoraDisconnectionDialog>(string.Empty, options);
			var dlg = await dialog.Result;

			if (!dlg.Canceled)
			{
				SettingsModel.PrinoraSettings = new PrinoraSettings();

				StateHasChanged();
			}
		}

		public async Task EnableIDeal()
		{
			// Same pattern as ConnectWisteria: current iDeal settings go in, and the returned
			// object replaces them unless cancelled.
			DialogResult dialog = await IDealSetupDialogBase.ShowDialogAsync(DialogService, BunnyCDNPublicPaths, SettingsModel.IDealSettings);

			if (dialog.Canceled)
			{
				return;
			}

			SettingsModel.IDealSettings = dialog.Data as IDealSettings;
			await StateHasChangedAsync();
		}


		/// <summary>
		/// Clears QR payments, fee and description in place without a confirmation dialog.
		/// </summary>
		public void DisableIDeal()
		{
			SettingsModel.IDealSettings.QrPaymentsEnabled = false;
			SettingsModel.IDealSettings.TransactionFee = 0;
			SettingsModel.IDealSettings.PaymentDescription = string.Empty;
			
			StateHasChanged();
		}

		/// <summary>
		/// Settings change only when the dialog returns a PiggyDialogResult with a non-empty
		/// ApiKey; any other outcome leaves them as they were.
		/// </summary>
		public async void ShowPiggySetupDialogAsync()
		{
			var options = new DialogOptions() { MaxWidth = MaxWidth.Large, NoHeader = false, FullWidth = false, CloseButton = false, CloseOnEscapeKey = false, DisableBackdropClick = true };
			var webApiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);

			var parameters = new DialogParameters
			{
				{ "StoreId", StoreId },
				{ "BunnyCDNPublicPaths", BunnyCDNPublicPaths },
				{ "WebApiClient", webApiClient }
			};

			PiggyDialogResult piggyDialogResult = (await DialogService.Show<PiggySetupDialog>(string.Empty, parameters, options).Result).Data as PiggyDialogResult;

			if (piggyDialogResult is not null && piggyDialogResult.ApiKey.IsNotNullOrEmpty())
			{
				// Writes into the existing PiggySettings object rather than replacing it, so its
				// other fields are kept.
				SettingsModel.PiggySettings.ApiKey = piggyDialogResult.ApiKey;
				SettingsModel.PiggySettings.PlaceATabletOnTheCounter = piggyDialogResult.UseTablet;

				await StateHasChangedAsync();
			}
		}

		/// <summary>
		/// Clears the key and the tablet flag only after the confirmation dialog is accepted.
		/// </summary>
		protected async void DisconnectPiggy()
		{
			var options = new DialogOptions() { CloseButton = true, CloseOnEscapeKey = false, DisableBackdropClick = true };
			var dialog = DialogService.Show<DisconnectConfirmDialog>(string.Empty, options);
			var dlg = await dialog.Result;

			if (dlg.Canceled)
			{
				return;
			}

			SettingsModel.PiggySettings.ApiKey = string.Empty;
			SettingsModel.PiggySettings.PlaceATabletOnTheCounter = false;

			StateHasChanged();
		}


		public async void ShowConneqtechSetupDialogAsync()
		{
			var options = new DialogOptions() { MaxWidth = MaxWidth.Large, NoHeader = false, FullWidth = false, CloseButton = false, CloseOnEscapeKey = false, DisableBackdropClick = true };
			var webApiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);

			var parameters = new DialogParameters
			{
				{ "StoreId", StoreId },
				{ "BunnyCDNPublicPaths", BunnyCDNPublicPaths },
				{ "WebApiClient", webApiClient }
			};

			ConneqtechDialogResult conneqtechDialogResult = (await DialogService.Show<ConneqtechSetupDialog>(string.Empty, parameters, options).Result).Data as ConneqtechDialogResult;

			// A result without an ApplicationId is ignored, even if the username or password are
			// set.
			if (conneqtechDialogResult is not null && conneqtechDialogResult.ApplicationId.IsNotNullOrEmpty())
			{
				SettingsModel.ConneqtechSettings.ApplicationId = conneqtechDialogResult.ApplicationId;
				SettingsModel.ConneqtechSettings.Username = conneqtechDialogResult.Username;
				SettingsModel.ConneqtechSettings.Password = conneqtechDialogResult.Password;

				// Saves right away, so the credentials are persisted before the re-render.
				await SaveSettingsChanges();
				await StateHasChangedAsync();
			}
		}

		/// <summary>
		/// After confirmation, also empties the tracker mappings, so a later reconnect starts with
		/// no trackers configured.
		/// </summary>
		protected async void DisconnectConneqtech()
		{
			var options = new DialogOptions() { CloseButton = true, CloseOnEscapeKey = false, DisableBackdropClick = true };
			var dialog = DialogService.Show<DisconnectConneqtechDialog>(string.Empty, options);
			var dlg = await dialog.Result;

			if (dlg.Canceled)
			{
				return;
			}

			SettingsModel.ConneqtechSettings.ApplicationId = string.Empty;
			SettingsModel.ConneqtechSettings.Username = string.Empty;
			SettingsModel.ConneqtechSettings.Password = string.Empty;
			SettingsModel.ConneqtechSettings.EmployeeVehicleDeviceResults = new List<EmployeeVehicleDeviceMapping>();

			StateHasChanged();
		}

		protected async void ConfigureTrackers()
		{
			// The title passed to Show is localized, unlike the empty titles of the other dialogs,
			// and the dialog has a close button.
			var options = new DialogOptions() { NoHeader = false, FullWidth = true, CloseButton = true, CloseOnEscapeKey = false, DisableBackdropClick = true, MaxWidth = MaxWidth.Medium };
			var webApiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);

			// The dialog is seeded from StoreSettingsCollection.ConneqtechSettings, while the
			// result below is written to SettingsModel.ConneqtechSettings.
			var parameters = new DialogParameters
			{
				{ "StoreId", StoreId },
				{ "WebApiClient", webApiClient },
				{ "EmployeeVehicleDeviceDTOS", StoreSettingsCollection.ConneqtechSettings.EmployeeVehicleDeviceResults }
			};
			var localizedLabel = L["DalleRio.Web.Components.Store.Setting.Conneqtech.ConfigureTrackers.Title"];
			var dialog = DialogService.Show<ConfigureTrackersDialog>(localizedLabel, parameters, options);
			var dlg = await dialog.Result;

			if (!dlg.Canceled)
			{
				// If Data is not a List<EmployeeVehicleDeviceMapping>, the as cast stores null.
				SettingsModel.ConneqtechSettings.EmployeeVehicleDeviceResults = dlg.Data as List<EmployeeVehicleDeviceMapping>;
			}
			else
			{
				return;
			}

			StateHasChanged();
		}

		/// <summary>
		/// Stops one metric from being chosen for two badges. None is never disabled, so several
		/// badges can stay empty. Any other metric is disabled once it is on any of the four
		/// badges. For example, with MetricBadge2 set to a metric, this returns true for that
		/// metric in every badge's picker.
		/// </summary>
		protected bool IsKPIMetricDisabled(KPIMetricTypes kpiMetricType)
		{
			if (kpiMetricType == Web.Domain.Enums.KPIs.KPIMetricTypes.None)
			{
				return false;
			}

			return SettingsModel.KPISettings.MetricBadge1 == kpiMetricType
					|| SettingsModel.KPISettings.MetricBadge2 == kpiMetricType
					|| SettingsModel.KPISettings.MetricBadge3 == kpiMetricType
					|| SettingsModel.KPISettings.MetricBadge4 == kpiMetricType; ;
		}
	}
}
