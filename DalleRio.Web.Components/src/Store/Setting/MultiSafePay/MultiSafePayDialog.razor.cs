/*
 * Drives a two-step wizard dialog that links a store to a MultiSafePay account, either by checking
 * an existing account id or by signing up a new account. The first step's Next button loads the
 * store and its owner, collects any missing-data messages into a snackbar and, for sign-up,
 * prebuilds the SignUpRequest from that data. The second step's validity gates Submit, which
 * either looks for an existing site matching the store website or adds one to the account. The
 * dialog closes with the resulting MultiSafePaySettings, so the caller reads the account id, keys
 * and password from it.
 */
using MultiSafePaySettings = DalleRio.Web.Components.Store.Setting.Model.MultiSafePaySettings;
using DalleRio.Web.Domain.Settings.Store;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DalleRio.Application.Client.BunnyCDN;
using DalleRio.Application.Client.Components.Modals;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Client.Components.Mud.Wizard.Step;
using DalleRio.Application.Clients;
using DalleRio.Web.Clients;
using DalleRio.Web.Components.Store.Setting.Model;
using DalleRio.Web.Domain.Models.MultiSafePay;
using DalleRio.Web.Domain.Models.MultiSafePay.Requests;
using DalleRio.Web.Domain.Models.MultiSafePay.Responses;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Settings;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Setting.MultiSafePay;

public class MultiSafePayDialogBase: MudComponentBase
{
	#region Services

	[Inject]
	protected IStoreSettingsCollection StoreSettingsCollection { get; set; }

	#endregion
	
	#region Parameters

	[CascadingParameter]
	public MudDialogInstance MudDialog { get; set; }

	[Parameter]
	public IWebApiClient WebApiClient { get; set; }

	[Parameter]
	public Guid StoreId { get; set; }

	[Parameter]
	public string StoreLanguageISOCode { get; set; }

	[Parameter]
	public string CurrencyISOCode { get; set; }
	
	[Parameter]
	public BunnyCDNPublicPaths BunnyCDNPublicPaths { get; set; }

	#endregion

	#region Properties

	/// <summary>
	/// Set only once a site API key has been stored in MultiSafePaySettings.
	/// </summary>
	protected bool IsCompleted { get; set; }
	/// <summary>
	/// The two mode flags are kept opposite by the change handlers; existing account is the
	/// default, matching the initial second-step title.
	/// </summary>
	protected bool IsExistingAccount { get; set; } = true;
	protected bool IsCreateNewAccount { get; set; }
	protected SignUpRequest SignUpRequest { get; set; } = new SignUpRequest();
	/// <summary>
	/// Returned as the dialog result by Close; sign-up replaces this instance with one holding the
	/// new account's id, password and API key.
	/// </summary>
	protected MultiSafePaySettings MultiSafePaySettings { get; set; } = new MultiSafePaySettings();
	
	protected MudWizardStepConfiguration ChooseConnectionStep { get; set; }
	protected MudWizardStepConfiguration SecondStep { get; set; }
	
	protected Domain.Models.Resources.Store Store { get; set; }
	protected StoreEmployeeViewModel StoreOwner { get; set; }
	
	#endregion

	#region Lifecycle

	protected override void OnInitialized()
	{
		// Step one's Previous button acts as Cancel and closes the dialog; its Next button runs
		// the store and owner checks before the wizard moves on.
		ChooseConnectionStep = new MudWizardStepConfiguration
		{
			Order = 1,
			IsActive = true,
			Title = L["DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ChooseConnectionStep.Title"],
			Description = L["DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ChooseConnectionStep.Description"],
			StepName = string.Empty,
			PreviousButton = new MudWizardStepButtonConfiguration
			{
				Text = L["DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ChooseConnectionStep.Cancel"],
				OnClick = Close,
				Color = Color.Tertiary
			},
			NextButton = new MudWizardStepButtonConfiguration
			{
				OnClick = NavigateNextStep,
				Color = Color.Primary
			}
		};

		// The second step starts invalid, so Submit stays disabled until an account id is verified
		// or the sign-up data passes every check.
		SecondStep = new MudWizardStepConfiguration
		{
			Order = 2,
			Title = L["DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ExistingAccountStep.Title"],
			Description = L["DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ExistingAccountStep.Description"],
			StepName = string.Empty,
			IsThatFormStep = true,
			IsValid = false
		};
	}

	#endregion

	#region Events

	/// <summary>
	/// Switching mode retitles step two and clears its validity, so a result from the other mode
	/// cannot enable Submit.
	/// </summary>
	protected void OnChangeIsCreateNewAccount(bool value)
	{
		IsCreateNewAccount = value;
		IsExistingAccount = !value;
		
		SecondStep.Title = L["DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.CreateNewAccountStep.Title"];
		SecondStep.Description = L["DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.CreateNewAccountStep.Description"];
		SecondStep.IsValid = false;
		
		StateHasChanged();
	}

	protected void OnChangeIsExistingAccount(bool value)
	{
		IsExistingAccount = value;
		IsCreateNewAccount = !value;
		
		SecondStep.Title = L["DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ExistingAccountStep.Title"];
		SecondStep.Description = L["DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ExistingAccountStep.Description"];
		SecondStep.IsValid = false;
		
		StateHasChanged();
	}

	/// <summary>
	/// Runs as a click handler, so nothing awaits it. A store or owner that cannot be loaded shows
	/// an error prompt and closes the dialog. Missing fields only produce a snackbar, and the flow
	/// continues.
	/// </summary>
	private async void NavigateNextStep()
	{
		var validationErrors = new List<string>();
		
		try
		{
			// Get store
			var responseStore = await WebApiClient.Stores.GetAsync(StoreId);
			
			if (!responseStore.Success || responseStore.Content.IsNull())
			{
				throw new Exception(L["DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ValidationErrors.CantGetStore"]);
			}
			
			Store = responseStore.Content;
			
			// Each AddIf adds its message only when the condition is true, so the snackbar lists
			// every missing field at once.
			validationErrors.AddIf(L["DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ValidationErrors.StoreNameEmpty"], Store.Name.IsNullOrEmpty());
			validationErrors.AddIf(L["DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ValidationErrors.StoreISOCountryCodeEmpty"], Store.ISOCountryField.IsNullOrEmpty());
			validationErrors.AddIf(L["DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ValidationErrors.StoreBusinessNumberEmpty"], Store.BusinessNumber.IsNullOrEmpty());
			validationErrors.AddIf(L["DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ValidationErrors.StoreTaxNumberEmpty"], Store.TaxNumber.IsNullOrEmpty());
			validationErrors.AddIf(L["DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ValidationErrors.StoreWebsiteEmpty"], Store.Website.IsNullOrEmpty());

			// Normalises Store.Website as a side effect; later URL building and site matching
			// depend on that stored value.
			validationErrors.AddIf(L["DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ValidationErrors.StoreWebsiteInvalid"], !ValidateWebSite());

			var responseStoreOwner = await WebApiClient.Stores.StoreEmployees.GetStoreOwnerAsync(StoreId);

			if (!responseStoreOwner.Success || responseStoreOwner.Content.IsNull())
			{
				throw new Exception(L["DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ValidationErrors.CantGetStoreOwner"]);
			}

			StoreOwner = responseStoreOwner.Content;

			validationErrors.AddIf(L["DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ValidationErrors.SelectedHubSpotContactEmailEmpty"], StoreSettingsCollection.StoreSettings.SelectedHubSpotContactEmail.IsNullOrEmpty());
			// The owner name counts as missing only when both the first name and the surname are
			// empty.
			validationErrors.AddIf(L["DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ValidationErrors.StoreOwnerNameEmpty"], StoreOwner.FirstName.IsNullOrEmpty() && StoreOwner.SurName.IsNullOrEmpty());
			
			validationErrors.AddIf(L["DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ValidationErrors.CantGetStoreCurrency"], CurrencyISOCode.IsNullOrEmpty());
		}
		catch (Exception e)
		{
			await ErrorPromptBase.ShowDialogAsync(DialogService, string.Empty, e.Message, true, false);
			Close();
			return;
		}

		// For an existing account, this only forces step two invalid; checking the account id can
		// still make it valid again.
		if (validationErrors.IsNotNullOrEmpty())
		{
			Snackbar.Add(string.Join("<br/>", validationErrors), Severity.Error);
			SecondStep.IsValid = false;
		}
		
		if (IsCreateNewAccount)
		{
			// The contact email is used both as the company email and as the user email, and the
			// currency list holds only the dialog's currency.
			SignUpRequest = new SignUpRequest
			{
				Account = new()
				{
					CompanyEmail = StoreSettingsCollection.StoreSettings.SelectedHubSpotContactEmail,
					CountryISOCode = Store.ISOCountryField,
					CompanyName = Store.Name,
					PhoneNumber = Store.Phonenumber,
					City = Store.Location.City,
					StreetName = Store.Location.Street,
					VatNumber = Store.TaxNumber,
					Apartment = Store.Location.FlatNumber,
					ZipCode = Store.Location.ZipCode,
					LanguageISOCode = StoreLanguageISOCode,
					CoCNumber = Store.BusinessNumber
				},
				User = new User
				{
					Name = $"{StoreOwner?.FirstName} {StoreOwner?.SurName}",
					Email = StoreSettingsCollection.StoreSettings.SelectedHubSpotContactEmail
				},
				Currencies = new List<string>
				{
					CurrencyISOCode
				}
			};
			
			// For sign-up, step two becomes valid only when this pass found no errors.
			SecondStep.IsValid = validationErrors.IsNullOrEmpty();
		}

		await StateHasChangedAsync();
	}

	/// <summary>
	/// Returns true when the website, after any prefixing, parses as an absolute http or https URI.
	/// Any exception counts as invalid.
	/// </summary>
	private bool ValidateWebSite()
	{
		try
		{
			var url = Store.Website.StartsWith("http") || Store.Website.StartsWith("https") ? Store.Website : $"https://{Store.Website}";
			var createResult = Uri.TryCreate(url, UriKind.Absolute, out var uriResult )
			       && (uriResult.Scheme == Uri.UriSchemeHttp || uriResult.Scheme == Uri.UriSchemeHttps);

			if (createResult)
			{
				Store.Website = url;
			}
			
			return createResult;
		}
		catch
		{
			return false;
		}
	}

	/// <summary>
	/// Works as a field validator, so null means valid and a string is the error to show. It checks
	/// the bound MultiSafePaySettings.AccountId, treats 0 as empty, and asks the API for the
	/// account's site list. The finally block clears the loading flag on every path.
	/// </summary>
	protected async Task<string> ValidateExistingAccountId(int arg)
	{
		IsLoading = true;
		await StateHasChangedAsync();
		
		try
		{
			if (MultiSafePaySettings.AccountId == 0)
			{
				SecondStep.IsValid = false;
				return L["DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ExistingAccountStep.EmptyAccountId"];
			}

			var response = await WebApiClient.Stores.MultiSafePay.GetSiteListByAccountIdAsync(StoreId, MultiSafePaySettings.AccountId);

			// Both the HTTP call and the payload's own Success flag must succeed for the account
			// id to count as valid.
			if (response is { Success: true, Content: not null } && response.Content.Success)
			{
				SecondStep.IsValid = true;
				return default;
			}

			SecondStep.IsValid = false;
			return L["DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ExistingAccountStep.WrongAccountId"];
		}
		finally
		{
			IsLoading = false;
			await StateHasChangedAsync();
		}
	}

	/// <summary>
	/// An id of 0 shows the empty-id hint; any other id shows the confirmation text only after
	/// validation passed, and no text otherwise.
	/// </summary>
	protected string ExistingAccountIdHelperText => MultiSafePaySettings.AccountId switch
	{
		0 => L["DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ExistingAccountStep.EmptyAccountId"],
		_ => SecondStep.IsValid ? L["DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.ExistingAccountStep.CorrectAccountId"] : default
	};

	protected bool CanSubmit => IsLoading is false && SecondStep.IsValid;

	/// <summary>
	/// Existing-account mode takes priority and returns at once, so at most one submit path runs.
	/// </summary>
	protected async Task Submit()
	{
		IsLoading = SecondStep.PreviousButton.IsLoading = true;
		StateHasChanged();

		if (IsExistingAccount)
		{
			await SubmitExistingAccount();
			return;
		}

		if (IsCreateNewAccount)
		{
			await SubmitCreateNewAccount();
		}
	}

	/// <summary>
	/// Fetches the site list again rather than reusing the validation result. If fetching fails it
	/// just clears the loading state, with no message.
	/// </summary>
	private async Task SubmitExistingAccount()
	{
		var responseGetSiteList = await WebApiClient.Stores.MultiSafePay.GetSiteListByAccountIdAsync(StoreId, MultiSafePaySettings.AccountId);

		if (responseGetSiteList is not { Success: true, Content: not null } || responseGetSiteList.Content.Success is false)
		{
			IsLoading = SecondStep.PreviousButton.IsLoading = false;
			await StateHasChangedAsync();
			return;
		}

		if (responseGetSiteList is { Success: true, Content: not null })
		{
			// Builds the URL with the same prefix rule as ValidateWebSite, so an exact string
			// match finds a site registered with that URL.
			var url = Store.Website.StartsWith("http") || Store.Website.StartsWith("https") ? Store.Website : $"https://{Store.Website}";

			var site = responseGetSiteList.Content.Data.FirstOrDefault(x => x.Url == url);

			if (site.IsNotNull())
			{
				IsCompleted = true;
				IsLoading = SecondStep.PreviousButton.IsLoading = false;
				
				MultiSafePaySettings.SiteApiKey = site.ApiKey;
				
				await StateHasChangedAsync();
			}
			else
			{
				// No site with the store URL exists on the account, so one is created. The call is
				// not awaited, and it clears the loading state itself.
				AddSiteToAccount();
			}
		}
	}

	private async Task SubmitCreateNewAccount()
	{
		var response = await WebApiClient.Stores.MultiSafePay.SignUpAsync(StoreId, SignUpRequest);

		// Error lines are formatted as "Uri - Message" for each API error. When there are none,
		// the response's top-level message is used so the snackbar is never built from an empty
		// list.
		if (response is not { Success: true, Content: not null } || response.Content.Success is false)
		{
			IsLoading = SecondStep.PreviousButton.IsLoading = false;

			var validationErrors = response.Content?.Errors?.Select(x => $"{x.Uri} - {x.Message}")
				.ToList();
			
			validationErrors.AddIf(response.Content?.Message, validationErrors.IsNullOrEmpty());
			if (validationErrors.IsNullOrEmpty())
			{
				validationErrors ??= new List<string>();

				validationErrors.Add(response.Content?.Message);
			}

			Snackbar.Add(string.Join("\r\n", validationErrors), Severity.Error);
			return;
		}
		
		if (response is { Success: true, Content: not null })
		{
			MultiSafePaySettings = new MultiSafePaySettings
			{
				AccountId = response.Content.Data.Account.Id,
				AccountPassword = response.Content.Data.User.Password,
				AccountApiKey = response.Content.Data.Account.ApiKey
			};
			
			// The generated password is sent on by email through the API, and it is also kept in
			// MultiSafePaySettings.
			var request = new SendAccountPasswordRequest
			{
				EmailAdress = response.Content.Data.User.Email,
				Password = response.Content.Data.User.Password,
				StoreName = response.Content.Data.Account.CompanyName
			};
			
			await WebApiClient.Stores.MultiSafePay.SendAccountPasswordAsync(StoreId, request);
			
			AddSiteToAccount();
		}
	}

	/// <summary>
	/// Registers the store website as a site under MultiSafePaySettings.AccountId. On success it
	/// stores the site API key and marks the dialog completed. On failure it shows the API errors,
	/// or else the response message, in a snackbar.
	/// </summary>
	private async void AddSiteToAccount()
	{
		var url = Store.Website.StartsWith("http") || Store.Website.StartsWith("https") ? Store.Website : $"https://{Store.Website}";

		var responseAddSite = await WebApiClient.Stores.MultiSafePay.AddSiteToAccountAsync(StoreId, MultiSafePaySettings.AccountId, new Site
		{
			Name = Store.Name,
			Url = url
		});
		
		if (responseAddSite is not { Success: true, Content: not null } || responseAddSite.Content.Success is false)
		{
			IsLoading = SecondStep.PreviousButton.IsLoading = false;

			var validationErrors = responseAddSite.Content?.Errors?.Select(x => $"{x.Uri} - {x.Message}")
				.ToList();
			
			if (validationErrors.IsNullOrEmpty())
			{
				validationErrors ??= new List<string>();
				validationErrors.Add(responseAddSite.Content?.Message);
			}

			Snackbar.Add(string.Join("\r\n", validationErrors), Severity.Error);
		}
		else
		{
			// Reached only when the earlier check passed, so the else branch below can clear
			// IsLoading without ever setting IsCompleted.
			if (responseAddSite is { Success: true, Content.Success: true })
			{
				IsCompleted = true;
				IsLoading = SecondStep.PreviousButton.IsLoading = false;
				MultiSafePaySettings.SiteApiKey = responseAddSite.Content.Data.ApiKey;
			}
			else
			{
				IsLoading = false;
			}
			
			await StateHasChangedAsync();
		}
	}
	
	#endregion

	#region Methods

	/// <summary>
	/// Ignored while a request is running, so the dialog cannot close before settings from an
	/// ongoing call are stored. The current settings are passed back as the dialog result.
	/// </summary>
	protected void Close()
	{
		if (IsLoading)
		{
			return;
		}
		
		MudDialog?.Close(MultiSafePaySettings);
	}

	#endregion
}
