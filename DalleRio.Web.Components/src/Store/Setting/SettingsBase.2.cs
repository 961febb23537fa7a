/*
 * Loads and edits a store's settings screen. GetInfoAsync runs several loaders concurrently and
 * then re-renders, or reports any error with a localized message. Logo edits are only staged in
 * AddedFiles and DeletedFiles, keyed by logo type and selected product line, until
 * SaveLogosToCdnAsync sends them to CDN storage, deleting first and uploading second. The rest
 * covers kitchen station printers, culture and time zone search, resetting the ticket number and
 * disabling the Fiskaly TSS. It also validates the CM.com link and SMS sender name and calls named
 * JavaScript functions.
 */
using DalleRio.Web.Components.Services.FiskalyService;
using DalleRio.Web.Components.Services.FiskalyService.Models;
using DalleRio.Identity.Clients;
using DalleRio.Application.Client.Components.Modals;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Client.Services;
using DalleRio.Application.Clients;
using DalleRio.Application.Common;
using DalleRio.Application.Common.BunnyCdn;
using DalleRio.Identity.Domain.Views.SystemInfos;
using DalleRio.Web.Clients;
using DalleRio.Web.Components.Store.Setting.Model;
using DalleRio.Web.Domain.Models.Fiskaly.Enums;
using DalleRio.Web.Domain.Models.FileModels;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Settings;
using DalleRio.Web.Domain.Settings.ProductLine;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System.Globalization;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Setting;

public partial class SettingsBase : MudComponentBase
{
	#region GetInfo

	/// <summary>
	/// If any loader throws, the exception goes to ErrorHandler and the StateHasChangedAsync call
	/// is skipped, so nothing is re-rendered from this path.
	/// </summary>
	private async Task GetInfoAsync()
	{
		try
		{
			await ParallelTasks
				.Add(GetTimeInfosAsync())
				.Add(GetCultureInfosAsync())
				.Add(GetPrintersAsync())
				.Add(InitMData())
				.Add(GetStoreOwnerAsync())
				.Add(GetProductLinesAsync())
				.Add(GetProfileSettingsAsync())
				.RunAsync();
			await StateHasChangedAsync();
		}
		catch (Exception exception)
		{
			ErrorHandler.ProcessError(exception, L["DalleRio.Web.Components.Store.Setting.SettingInformationCouldntRetrieved"]);
		}
	}

	/// <summary>
	/// A failed response returns early, leaving ProductLines, ProductLineSettings and the selection
	/// unchanged.
	/// </summary>
	private async Task GetProductLinesAsync()
	{
		var webApiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);
		var productLinesResponse = await webApiClient.Stores.ProductLines.GetAsync(StoreId);
		if (!productLinesResponse.Success) return;
		ProductLines = productLinesResponse.Content.ToList();
		
		// The shared ProductLineSettingsCollection.ProductLineSettings is re-scoped to each line
		// in turn, so its values are copied into a new model per line before the next iteration
		// re-scopes it.
		foreach (var productLine in ProductLines)
		{
			await ProductLineSettingsCollection.ProductLineSettings.SetProductLineScopeAsync(productLine.Id);		
			ProductLineSettings[productLine.Id] = new StoreProductLineSettingsModel
			{
				ExtraText = ProductLineSettingsCollection.ProductLineSettings.ExtraText,
				ReceiptLogoUrl = ProductLineSettingsCollection.ProductLineSettings.ReceiptLogoUrl,
				AllPurposeLogoUrl = ProductLineSettingsCollection.ProductLineSettings.AllPurposeLogoUrl,
				ProviderIconLogoUrl = ProductLineSettingsCollection.ProductLineSettings.ProviderIconLogoUrl,
				PhoneNumber = ProductLineSettingsCollection.ProductLineSettings.PhoneNumber,
				Website = ProductLineSettingsCollection.ProductLineSettings.Website
			};
		}

		// With no product lines this selects Guid.Empty, and the change handler still runs for it.
		SelectedProductLineId = ProductLines.FirstOrDefault()?.Id ?? Guid.Empty;
		await SelectedProductLineIdChanged(SelectedProductLineId);
	}
	
	private async Task GetTimeInfosAsync()
	{
		var timeInfosResponse = await IdentityApiClient.SystemInfos.GetTimeInfosAsync();
		// On failure the previous TimeZones list is kept.
		if (timeInfosResponse.Success) TimeZones = timeInfosResponse.Content.ToList();
	}

	private async Task GetCultureInfosAsync()
	{
		var cultureInfosResponse = await IdentityApiClient.SystemInfos.GetCultureInfosAsync();
		if (cultureInfosResponse.Success)
			CultureInfos = cultureInfosResponse.Content.OrderBy(x => x.DisplayName).ToList();
	}
	
	private async Task GetPrintersAsync()
	{
		var webApiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);
		var printersResponse = await webApiClient.Stores.Printers.GetAsync(StoreId);
		// Even when the request fails, the four selected printers below are resolved against
		// whatever Printers holds; a stored id with no match becomes null.
		if (printersResponse.Success) Printers = printersResponse.Content.ToList();
		
		SettingsModel.StoreIdentitySettings.SelectedCustomerPrinter = Printers
			.FirstOrDefault(p => p.Id == SettingsModel.StoreIdentitySettings.SelectedCustomerPrinterId);
		SettingsModel.StoreIdentitySettings.SelectedKitchenPrinter = Printers
			.FirstOrDefault(p => p.Id == SettingsModel.StoreIdentitySettings.SelectedKitchenPrinterId);
		SettingsModel.StoreIdentitySettings.SelectedLabelReceiptPrinter = Printers
			.FirstOrDefault(p => p.Id == SettingsModel.StoreIdentitySettings.SelectedLabelReceiptPrinterId);
		SettingsModel.StoreIdentitySettings.SelectedDefaultPrinter = Printers
			.FirstOrDefault(p => p.Id == SettingsModel.StoreIdentitySettings.SelectedDefaultPrinterId);
	}
	
	#endregion GetInfo

	#region Search
	protected Task<IEnumerable<CultureInfoView>> SearchByCultureInfo(string? value)
	{
		// Null or empty input returns every culture. Otherwise it returns a case-insensitive
		// substring match, so "ger" finds "German (Germany)". Both are wrapped in completed tasks
		// to fit the Task-returning signature.
		if (value.IsNullOrEmpty()) return Task.FromResult(CultureInfos.AsEnumerable());
		return Task.FromResult(CultureInfos
			.Where(x => x.DisplayName.Contains(value, StringComparison.InvariantCultureIgnoreCase)));
	}

	protected Task<IEnumerable<TimeZoneInfoView>> SearchByTimeZone(string? value)
	{
		// Same matching as SearchByCultureInfo, applied to time zone display names.
		if (value.IsNullOrEmpty()) return Task.FromResult(TimeZones.AsEnumerable());
		return Task.FromResult(TimeZones
			.Where(x => x.DisplayName.Contains(value, StringComparison.InvariantCultureIgnoreCase)));
	}
	#endregion Search

	#region Printer
	protected void KitchenStationPrinterChanged(Guid id, Guid? printerId, Guid? labelPrinterId)
	{
		// The station list is rebuilt with new KitchenStation objects. Only the station whose Id
		// equals id changes, and each of its two printer ids is replaced only when the matching
		// argument passes IsNotNullOrEmpty. So calling with (stationId, newId, null) changes the
		// receipt printer and keeps the label printer.
		SettingsModel.StoreIdentitySettings.KitchenStations = SettingsModel.StoreIdentitySettings.KitchenStations
			.Select(x => new KitchenStation
			{
				Id = x.Id, Name = x.Name,
				PrinterId = x.Id == id && printerId.IsNotNullOrEmpty() ? printerId : x.PrinterId,
				LabelPrinterId = x.Id == id && labelPrinterId.IsNotNullOrEmpty() ? labelPrinterId : x.LabelPrinterId
			}).ToList();
	}
	#endregion Printer

	#region ImageUpload

	protected async Task HandleImageClickAsync(LogoTypes logoType, double aspectRatio, int cropSize)
	{
		// The dialog is seeded with the currently displayed image for this logo type.
		var dialogResult = await DialogService.ForComponent<ImageUploadForm>()
			.WithParameter(i => i.AspectRatio, aspectRatio)
			.WithParameter(i => i.CropSize, cropSize)
			.WithParameter(i => i.ImageSource, GetImageSource(logoType))
			.ShowAsync(L["DalleRio.Web.Components.Store.Setting.ImageUploadTitle"], 
				new MudBlazor.DialogOptions { MaxWidth = MaxWidth.ExtraLarge });
		
		if(!dialogResult.Canceled)
		{
			// A confirmed dialog with no data yields null, which RefreshImageSource treats as
			// blank.
			var imageSource = dialogResult.Data?.ToString();
			RefreshImageSource(logoType, imageSource);
			await StateHasChangedAsync();
		}
	}

	private void RefreshImageSource(LogoTypes logoType, string? imageSource)
	{
		// A blank result while something other than DefaultIcon is shown removes the logo. Any
		// other result, including a blank one while DefaultIcon is shown, is staged as an upload.
		if (GetImageSource(logoType) != DefaultIcon && imageSource.IsNullOrWhiteSpace())
			DeleteImage(logoType);
		else
			AddOrUpdateImage(logoType, imageSource);
	}
	
	private string? GetImageSource(LogoTypes logoType)
	{
		// Maps a logo type to its preview URL; any other enum value throws
		// ArgumentOutOfRangeException.
		return logoType switch
		{
			LogoTypes.Receipt => ReceiptUrl,
			LogoTypes.AllPurpose => AllPurposeUrl,
			LogoTypes.ProviderIcon => ProviderIconUrl,
			_ => throw new ArgumentOutOfRangeException(nameof(logoType), logoType, null)
		};
	}

	private void AddOrUpdateImage(LogoTypes logoType, string? imageSource)
	{			
		// Keeps at most one pending upload per logo type and product line; picking again
		// overwrites its data instead of adding a second entry.
		var addedFile = AddedFiles.FirstOrDefault(m => m.FileType == logoType && m.ProductLineId == SelectedProductLineId);
		if (addedFile != null)
			addedFile.Data = imageSource;
		else
			AddedFiles.Add(new SaveFileModel { Data = imageSource, FileType = logoType, ProductLineId = SelectedProductLineId });
		SetImageUrl(logoType, imageSource);
	}
	
	private void DeleteImage(LogoTypes logoType)
	{		
		var deletedFile = DeletedFiles.FirstOrDefault(m => m.FileType == logoType && m.ProductLineId == SelectedProductLineId);
		
		// A delete already queued for this logo type and product line is not queued again.
		// A CDN delete is queued when no upload is pending, or when a stored logo exists, for the
		// same logo type and product line. A pending upload is simply dropped below.
		if(deletedFile == null && (!AddedFiles.Any(m => m.FileType == logoType && m.ProductLineId == SelectedProductLineId)
			|| GetStoredLogoUrl(logoType).IsNotNullOrWhiteSpace()))
			DeletedFiles.Add(new DeleteFileModel { FileType = logoType, ProductLineId = SelectedProductLineId });
		// Any pending upload for this slot is discarded, and the preview is set to an empty
		// string, which also clears its selected flag.
		AddedFiles.RemoveAll(x => x.FileType == logoType && x.ProductLineId == SelectedProductLineId);
		SetImageUrl(logoType, string.Empty);
	}
	
	private string? GetStoredLogoUrl(LogoTypes logoType)
	{
		// The indexer throws KeyNotFoundException if the selected product line has no loaded
		// settings, for example Guid.Empty when there are none.
		var settings = ProductLineSettings[SelectedProductLineId];
		return logoType switch
		{
			LogoTypes.Receipt => settings.ReceiptLogoUrl,
			LogoTypes.AllPurpose => settings.AllPurposeLogoUrl,
			_ => settings.ProviderIconLogoUrl
		};
	}
	
	private async Task SaveLogosToCdnAsync()
	{
		// Deletes finish before uploads start because DeleteLogoAsync reads the stored URL that
		// SaveLogoAsync overwrites. Replacing a logo therefore removes the old file, not the new
		// one. Failed items only show a toast and are still cleared. If Task.WhenAll throws, both
		// queues are kept.
		await Task.WhenAll(DeletedFiles.Select(DeleteLogoAsync));
		await Task.WhenAll(AddedFiles.Select(SaveLogoAsync));
		AddedFiles.Clear();
		DeletedFiles.Clear();
	}
	
	private async Task DeleteLogoAsync(DeleteFileModel file)
	{
		var webApiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);
		var folderPath = $"organisations/{OrganisationId}/stores/{StoreId}/images/logos";
		
		// Requires CurrentCultureInfo to be set; its name selects the culture used to search the
		// URL.
		var culture = CultureInfo.GetCultureInfo(CurrentCultureInfo!.Name);
		var logoUrl = file.FileType switch
		{
			LogoTypes.Receipt => ProductLineSettings[file.ProductLineId].ReceiptLogoUrl,
			LogoTypes.AllPurpose => ProductLineSettings[file.ProductLineId].AllPurposeLogoUrl,
			_ => ProductLineSettings[file.ProductLineId].ProviderIconLogoUrl
		};
		// The file name is the tail of the stored URL from the first occurrence of the logo type
		// name. "organisations/o/stores/s/images/logos/Receipt_L_G" gives "Receipt_L_G". If the
		// name is absent, IndexOf returns -1 and Substring throws.
		var index = culture.CompareInfo.IndexOf(logoUrl!, $"{file.FileType}");
		var fileName = logoUrl!.Substring(index, logoUrl.Length - index);
		
		// The "png" extension matches the one SaveLogoAsync uploads with, since stored URLs carry
		// no extension.
		var deleteResponse = await webApiClient.CdnStorages.DeleteAsync(folderPath, fileName, "png", StorageAccessTypes.Public);
		// Only a successful delete clears the stored URL for that product line; a failure leaves
		// it so a later save can try again.
		if(deleteResponse.Success)
		{
			switch (file.FileType)
			{
				case LogoTypes.Receipt:
					ProductLineSettings[file.ProductLineId].ReceiptLogoUrl = string.Empty;
					break;
				case LogoTypes.AllPurpose:
					ProductLineSettings[file.ProductLineId].AllPurposeLogoUrl = string.Empty;
					break;
				case LogoTypes.ProviderIcon:
					ProductLineSettings[file.ProductLineId].ProviderIconLogoUrl = string.Empty;
					break;
			}
			ToastService.ShowSuccess($"{file.FileType} {L["DalleRio.Web.Components.Store.Setting.SaveFile.LogoDeleted"]}");
			StateHasChanged();
		}
		else
		{
			ToastService.ShowError($"{file.FileType} {L["DalleRio.Web.Components.Store.Setting.SaveFile.LogoCantDeleted"]}");
		}
	}
	
	private async Task SaveLogoAsync(SaveFileModel file)
	{
		var webApiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);
		var folderPath = $"organisations/{OrganisationId}/stores/{StoreId}/images/logos";
		// The type prefix is what DeleteLogoAsync later searches for, and the new Guid gives each
		// upload a distinct name. An example is "AllPurpose_<productLineId>_<guid>".
		var fileName = $"{file.FileType}_{file.ProductLineId}_{Guid.NewGuid()}";
		
		var putResponse = await webApiClient.CdnStorages.PostAsync(folderPath, fileName, file.Data!, "png", StorageAccessTypes.Public);
		if(putResponse.Success)
		{
			// The stored URL is the relative folder path plus file name, with no host and no
			// extension.
			var url = folderPath + "/" + fileName;
			switch (file.FileType)
			{
				case LogoTypes.Receipt:
					ProductLineSettings[file.ProductLineId].ReceiptLogoUrl = url;
					break;
				case LogoTypes.AllPurpose:
					ProductLineSettings[file.ProductLineId].AllPurposeLogoUrl = url;
					break;
				case LogoTypes.ProviderIcon:
					ProductLineSettings[file.ProductLineId].ProviderIconLogoUrl = url;
					break;
			}
			ToastService.ShowSuccess($"{file.FileType} {L["DalleRio.Web.Components.Store.Setting.SaveFile.LogoUploaded"]}");
			StateHasChanged();
		}
		else
		{
			ToastService.ShowError($"{file.FileType} {L["DalleRio.Web.Components.Store.Setting.SaveFile.LogoCantUploaded"]}");
		}
	}
	
	private void SetImageUrl(LogoTypes fileType, string? imageSource)
	{
		// The selected flag is true only for a non-blank source. An unknown type throws before any
		// render.
		switch (fileType)
		{
			case LogoTypes.AllPurpose:
				_isAllPurposeUrlSelected = imageSource.IsNotNullOrWhiteSpace();
				AllPurposeUrl = imageSource;
				break;
			case LogoTypes.Receipt:
				_isReceiptUrlSelected = imageSource.IsNotNullOrWhiteSpace();
				ReceiptUrl = imageSource;
				break;
			case LogoTypes.ProviderIcon:
				_isProviderIconUrlSelected = imageSource.IsNotNullOrWhiteSpace();
				ProviderIconUrl = imageSource;
				break;
			default:
				throw new ArgumentOutOfRangeException(nameof(fileType), fileType, null);
		}
		
		StateHasChanged();
	}

	#endregion ImageUpload

	protected async Task ResetOrderDisplayTicketNumberAsync()
	{
		// Processing is set around the call so the UI can show it is busy. A failed response shows
		// a generic localized error.
		Processing = true;
		var response = await (await WebApiClientProvider.GetWebApiClientAsync(OrganisationId))
			.Stores.ResetOrderTicketNumberAsync(StoreId);
		if (!response.Success)
			Snackbar.Add(L["Error"], Severity.Error);
		Processing = false;
	}

	protected async Task DisableTSE()
	{
		Processing = true;
		var dialogOptions = new MudBlazor.DialogOptions
		{
			NoHeader = false, FullWidth = true, CloseButton = true, CloseOnEscapeKey = false,
			DisableBackdropClick = true, MaxWidth = MaxWidth.Small
		};
		var parameters = new DialogParameters
		{
			{ "Message", L["DalleRio.Web.Components.Store.Settings.DisablePromptMessage"].Value }
		};
		// The || short-circuits, so PIN verification is only asked for after the prompt is
		// confirmed. Cancelling either step stops with nothing changed.
		var result = (await DialogService.Show<YesNoPrompt>(L["DalleRio.Web.Components.Store.Settings.DisableTSE"], 
			parameters, dialogOptions).Result).Canceled || !await VerifyWithPinService.VerifyAsync();
		if(result)
		{
			Processing = false;
			return;
		}
		
		var authResponse = await FiskalyService.Authenticate(SettingsModel.IntegrationSettings.FiskalyAPIKey, SettingsModel.IntegrationSettings.FiskalyAPISecret);
		// True when the response is null or its access token is blank, thanks to the ?. and !=
		// false pair.
		if (authResponse?.AccessToken.IsNullOrWhiteSpace() != false)
		{
			Snackbar.Add(L["DalleRio.Web.Components.Store.Settings.TSSAuthenticationFailed"], Severity.Error);
			Processing = false;
			return;
		}

		// Needs TSSId to be set; the .Value throws if it is null.
		var isTssAuthenticated = await FiskalyService.AuthenticateAdmin(authResponse.AccessToken, 
			SettingsModel.IntegrationSettings.TSSId!.Value, SettingsModel.IntegrationSettings.TSSPINCode);
		if(!isTssAuthenticated)
		{
			Snackbar.Add(L["DalleRio.Web.Components.Store.Settings.TSSIntegrationPUK.TSSAuthenticateAdminFailed"], Severity.Error);
			Processing = false;
			return;
		}

		var tssResponse = await FiskalyService.UpdateTSS(authResponse.AccessToken, 
			SettingsModel.IntegrationSettings.TSSId!.Value, TSSStates.DISABLED);
		// Success means the returned state text equals the enum name of DISABLED; a null response
		// counts as failure.
		if (tssResponse?.State != $"{TSSStates.DISABLED}")
		{
			Snackbar.Add(L["DalleRio.Web.Components.Store.Settings.TSSDisableFailed"], Severity.Error);
			Processing = false;
			return;
		}
		
		// Credentials and TSS identifiers are cleared and saved only after the TSS reports the
		// disabled state, so any earlier failure keeps them.
		SettingsModel.IntegrationSettings.FiskalyAPIKey = string.Empty;
		SettingsModel.IntegrationSettings.FiskalyAPISecret = string.Empty;
		SettingsModel.IntegrationSettings.TSSState = null;
		SettingsModel.IntegrationSettings.TSSId = null;
		SettingsModel.IntegrationSettings.TSSPINCode = string.Empty;
		SettingsModel.IntegrationSettings.TSSPUKCode = string.Empty;
		SettingsModel.IntegrationSettings.TSSClientId = null;
		await SaveSettingsChanges();
		
		Processing = false;
	}

	protected string? ValidateCMcomLink(string link)
	{
		// An empty string means no error. While the integration is off, every link passes.
		if (!IsCmcomIntegrationActive) return string.Empty;
		if (link.IsNullOrWhiteSpace())
			return L["DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.EmptyCMcomLinkMesssage"];
		return link.StartsWith("https://") && Uri.TryCreate(link, UriKind.Absolute, out _) 
			? string.Empty : L["DalleRio.Web.Components.Store.Settings.ThirdPartyIntegrations.InvalidCMcomLinkMesssage"];
	}

	protected IEnumerable<string?> ValidateSmsSenderName(string name)
	{
		// Null, empty and one-character names fail, and only while SMS is on. Yielding nothing
		// means the name is valid, and there is no upper length limit here.
		if (!SettingsModel.SmsManagementSettings.IsSmsEnable) yield break;
		if (name.IsNullOrEmpty() || name.Length < 2)
			yield return L["DalleRio.Web.Components.Store.Settings.Validation.SenderNameValidation"];
	}
	
	protected async Task ClickSection(string elementId)
	{
		// Relies on a global JavaScript function named scrollIntoView being defined on the page.
		await JsRuntime.InvokeVoidAsync("scrollIntoView", elementId);
	}
	
	protected async Task Search(string searchText)
	{
		// Filtering of the settings page happens entirely in the page's searchSettings JavaScript
		// function.
		await JsRuntime.InvokeVoidAsync("searchSettings", searchText);
	}
	
	protected async Task ToggleAudioPlaying()
	{
		// Nothing happens, not even a state change, when no alarm sound is configured.
		if (NewOrderAlarmSound.IsNullOrWhiteSpace()) return;
		try
		{
			// A second click while playing stops the sound. The finally block still clears the
			// flag and re-renders on this path.
			if (IsAudioPlaying)
			{
				await JsRuntime.InvokeVoidAsync("stopAudio", NewOrderAlarmSound);
				return;
			}

			// The flag is set and rendered before the JavaScript call so the UI shows the playing
			// state while the call is pending.
			IsAudioPlaying = true;
			await StateHasChangedAsync();
			await JsRuntime.InvokeVoidAsync("playAudio", NewOrderAlarmSound);
		}
		finally
		{
			// Runs on every path, including a failed JavaScript call, so the flag never stays
			// stuck on true.
			IsAudioPlaying = false;
			await StateHasChangedAsync();
		}
	}
}
