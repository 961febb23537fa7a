/*
 * Backs a page for editing the signed-in user's own account. On initialization it loads that
 * user's employee record through the organisation's web API client, and the form binds to that
 * object. On a valid submit it reformats the phone number using the ISO country field of the
 * user's first store, then sends the update. A separate password form checks the confirmation
 * field against fixed rules, turning a button-disabled flag on or off as it goes, and sends the
 * change request through the identity API client.
 */
using DalleRio.Identity.Clients;
using DalleRio.Identity.Domain.Models.Authorization;
using DalleRio.Application.Clients;
using DalleRio.Application.Identity;
using DalleRio.Web.Clients;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain;
using Microsoft.AspNetCore.Components;
using Serilog;
using System.Globalization;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Account
{
    public class EditMyAccountPageBase : MudComponentBase
    {
        [Inject]
        private IWebApiClientProvider WebApiClientProvider { get; set; } = default!;

        [Inject]
        public IIdentityApiClient IdentityApiClient { get; set; } = default!;

        [Parameter]
        public CultureInfo StoreCultureInfo { get; set; } = default!;

        [Parameter]
        public TimeZoneInfo TimeZoneInfo { get; set; } = default!;

        [Parameter]
        public Guid OrganisationId { get; set; } = default!;

        /// <summary>
        /// Starts as an empty instance and stays so when there is no user id or the fetch does not
        /// succeed.
        /// </summary>
        public Employee Employee { get; private set; } = new Employee();

        public ChangePasswordRequest ChangePasswordRequest { get; private set; } = new ChangePasswordRequest();

        /// <summary>
        /// Only ValidatePassword changes this flag, and it clears it only when every password rule
        /// passes.
        /// </summary>
        public bool ChangePasswordButtonDisabled { get; set; } = true;
        public readonly List<Genders> Genders = new List<Genders>
        {
            Domain.Genders.Male,
            Domain.Genders.Female,
            Domain.Genders.Neutral
        };

        public bool IsFormValid = false;

        protected override async Task OnInitializedAsync()
        {
            await GetLoggedInEmployee();
        }

        public async Task GetLoggedInEmployee()
        {
            // Without a user id nothing is requested and Employee keeps its default value.
            if (CurrentClaimsPrincipal.ClaimsPrincipal.UserId.IsNotNullOrEmpty())
            {
                var webApiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);
                var response = await webApiClient.Employees.GetAsync(CurrentClaimsPrincipal.ClaimsPrincipal.UserId.Value);
                if (response.Success)
                {
                    // A response that does not succeed is ignored here, so no error is shown on
                    // load.
                    Employee = response.Content!;
                }
            }
        }

        /// <summary>
        /// Returning null marks the field as valid for the MudBlazor validation callback, while a
        /// localized message marks it as invalid.
        /// </summary>
        protected string ValidatePhoneNumber(string phoneNumber)
        {
            return phoneNumber.IsValidPhoneNumber()
                ? null!
                : L["DalleRio.Web.Components.Store.Account.EditMyAccountPage.InvalidPhoneNumber"];
        }

        protected async Task HandleValidSubmit()
        {
            try
            {
                // The phone number is rewritten before the update is sent, so the saved value uses
                // the current store's country format rather than the raw input.
                Employee.Phone = Employee.Phone.FormatPhoneNumber(await GetISOCountryFieldByCurrentStoreAsync());

                var webApiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);
                var response = await webApiClient.Employees.UpdateAsync(Employee);
                if (response.Success)
                {
                    Snackbar.Add(L["DalleRio.Web.Components.Store.Account.MyAccountPage.UpdatedSuccessfully"], Severity.Success);
                    NavigationManager.NavigateTo("/account");
                    // Returning here keeps the failure message below from showing after a
                    // successful update.
                    return;
                }

                ErrorHandler.Error(L["DalleRio.Web.Components.Store.Account.MyAccountPage.UpdatedFailed"]);
            }
            catch (Exception ex)
            {
                ErrorHandler.ProcessError(ex);
            }
        }

        protected async Task ChangePassword()
        {
            try
            {
                var response = await IdentityApiClient.Me.Actions.ChangePasswordAsync(ChangePasswordRequest);
                if (response.Success)
                {
                    Snackbar.Add(L["DalleRio.Web.Components.Store.Account.EditMyAccountPage.UpdatedPassword"], Severity.Success);
                }
                else
                {
                    ErrorHandler.Error(L["DalleRio.Web.Components.Store.Account.EditMyAccountPage.CouldntUpdate"]);
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ProcessError(ex);
            }
        }

        /// <summary>
        /// The checks run in a fixed order, and only the first failing rule's message is returned.
        /// For example, "Password1" confirmed as "Password1" has an uppercase letter, 9 characters
        /// and a digit. It still fails the last check because it has none of ".!@#$%^&amp;*()".
        /// "Passw0rd!" passes every check.
        /// </summary>
        protected string ValidatePassword(string confirmedPassword)
        {
            var newPassword = ChangePasswordRequest.NewPassword!;
            // The button is disabled first, so any early return leaves it disabled.
            ChangePasswordButtonDisabled = true;

            if (newPassword != confirmedPassword)
            {
                return L["DalleRio.Web.Components.Store.Account.EditMyAccountPage.PasswordMatch"];
            }
            if (!newPassword.Any(char.IsUpper))
            {
                return L["DalleRio.Web.Components.Store.Account.EditMyAccountPage.PasswordContainsCapitalLetter"];
            }
            if (newPassword.Length < 8)
            {
                return L["DalleRio.Web.Components.Store.Account.EditMyAccountPage.PasswordConsistLeast8Characters"];
            }
            if (!newPassword.Any(char.IsDigit))
            {
                return L["DalleRio.Web.Components.Store.Account.EditMyAccountPage.PasswordContainsNumber"];
            }
            var specialCharacters = ".!@#$%^&*()".ToCharArray();
            if (newPassword.IndexOfAny(specialCharacters) == -1)
            {
                return L["DalleRio.Web.Components.Store.Account.EditMyAccountPage.PasswordContainsPunctuation"];
            }

            ChangePasswordButtonDisabled = false;
            return null!;
        }

        protected async Task<string> GetISOCountryFieldByCurrentStoreAsync()
        {
            // Only the first store id in the claims is used. FirstOrDefault yields the default
            // value when the list is empty.
            var storeId = CurrentClaimsPrincipal.ClaimsPrincipal.StoreIds.FirstOrDefault();

            var countryField = string.Empty;
            var webApiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);
            var response = await webApiClient.Stores.GetAsync(storeId);
            if (response.Success)
            {
                countryField = response.Content!.ISOCountryField;
            }

            // When the store lookup does not succeed, the initial empty string is returned.
            return countryField;
        }
    }
}
