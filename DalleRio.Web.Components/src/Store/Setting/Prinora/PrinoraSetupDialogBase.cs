/*
 * OnInitialized builds the three step configurations, and the first step's previous button calls
 * Cancel. IsValidForm takes each field change as an action, applies it, and sets SetupStep.IsValid
 * from a Web API check of the account. GetStatus turns the shared state (Errors, IsConnecting and
 * PrinoraSettingsModel.IsConnected) into an alert severity and icon. Submit or Cancel then ends
 * the dialog.
 */
using DalleRio.Application.Client;
using DalleRio.Application.Client.BunnyCDN;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Client.Components.Mud.Form;
using DalleRio.Application.Client.Components.Mud.Wizard.Step;
using DalleRio.Web.Clients;
using DalleRio.Web.Components.Store.Setting.Model;
using DalleRio.Web.Domain.Enums.Prinora;
using DalleRio.Web.Domain.Models.Prinora.Requests;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Setting.Prinora
{
    /// <summary>
    /// Three-step wizard: enter the Prinora account, choose the options, then finish. The account is
    /// checked at Prinora through the Web API as it is typed, and the dialog closes with
    /// PrinoraSettingsModel as its result.
    /// </summary>
    public class PrinoraSetupDialogBase : MudComponentBase
    {
        private const string LocalizationPrefix = "DalleRio.Web.Components.Store.Setting.Prinora.PrinoraSetupDialog.";

        /// <summary>
        /// Given by the surrounding dialog; Submit and Cancel call it with ?., so outside a dialog
        /// they do nothing.
        /// </summary>
        [CascadingParameter]
        public MudDialogInstance MudDialog { get; set; }

        [Parameter]
        public BunnyCDNPublicPaths BunnyCDNPublicPaths { get; set; }

        [Parameter]
        public IWebApiClient WebApiClient { get; set; }

        [Parameter]
        public Guid StoreId { get; set; }

        /// <summary>
        /// Set for the length of an account call. GetStatus shows Info only while this is set and
        /// there are neither errors nor a connection.
        /// </summary>
        protected bool IsConnecting { get; set; }

        protected InputType PasswordInput { get; set; } = InputType.Password;

        protected string PasswordInputIcon { get; set; } = Icon.Eye.Solid;

        protected PrinoraSettings PrinoraSettingsModel { get; set; } = new();
        protected MudWizardStepConfiguration SetupStep { get; set; } = new();
        protected MudWizardStepConfiguration OptionsStep { get; set; } = new();
        protected MudWizardStepConfiguration CompleteStep { get; set; } = new();
        /// <summary>
        /// Cleared on every field change and filled only after a failed check; any entry makes
        /// GetStatus return Error.
        /// </summary>
        protected List<string> Errors { get; set; } = new();
        protected ApplicationMudForm<PrinoraSettings> ApplicationMudFormRef { get; set; } = new();

        protected override void OnInitialized()
        {
            // This is the starting step and the form step. Only IsValidForm sets its IsValid, and
            // its previous button becomes a red cancel that closes the dialog.
            SetupStep = new()
            {
                Order = 1,
                StepName = L[LocalizationPrefix + "Step.Setup.Name"],
                Title = L[LocalizationPrefix + "Step.Setup.Title"],
                Description = L[LocalizationPrefix + "Step.Setup.Description"],
                IsActive = true,
                IsThatFormStep = true,
                NextButton = new MudWizardStepButtonConfiguration(Color.Success),
                PreviousButton = new MudWizardStepButtonConfiguration
                {
                    Text = L[LocalizationPrefix + "Step.Setup.Cancel"],
                    OnClick = Cancel,
                    Color = Color.Error,
                },
            };

            OptionsStep = new()
            {
                Order = 2,
                StepName = L[LocalizationPrefix + "Step.Options.Name"],
                Title = L[LocalizationPrefix + "Step.Options.Title"],
                Description = L[LocalizationPrefix + "Step.Options.Description"],
                IsValid = true,
                NextButton = new MudWizardStepButtonConfiguration(Color.Success),
            };

            CompleteStep = new()
            {
                Order = 3,
                StepName = L[LocalizationPrefix + "Step.Complete.Name"],
                Title = L[LocalizationPrefix + "Step.Complete.Title"],
                Description = L[LocalizationPrefix + "Step.Complete.Description"],
                PreviousButton = new MudWizardStepButtonConfiguration(true),
            };
        }

        /// <summary>
        /// Applies the field change, then checks the account at Prinora once every field the
        /// validator asks for is filled. Only an account Prinora accepted lets the wizard go on;
        /// an answer for values typed meanwhile is dropped.
        /// </summary>
        protected async void IsValidForm(Action change)
        {
            // The change runs first, so that the validator and the request below see the new
            // value.
            change();
            Errors = new();
            // Any edit drops the connection, so even a changed password must be checked again
            // before the step is valid.
            SetupStep.IsValid = PrinoraSettingsModel.IsConnected = false;

            // If not all required fields are filled, no call is made: Errors stays empty and
            // IsConnected stays false, so the status is neither Error nor Success.
            if (!new PrinoraSettings.Validator().Validate(PrinoraSettingsModel).IsValid)
            {
                await StateHasChangedAsync();
                return;
            }

            // The request keeps the three values sent; after the await they are compared with the
            // model to tell whether the user typed on meanwhile.
            var request = new CheckAccountExistsRequest
            {
                CustomerName = PrinoraSettingsModel.CustomerName,
                Username = PrinoraSettingsModel.Username,
                Password = PrinoraSettingsModel.Password,
            };

            IsConnecting = true;
            await StateHasChangedAsync();

            var response = await WebApiClient.Stores.Prinora.CheckAccountExistsAsync(StoreId, request);

            // This is plain string equality. Deleting a letter and typing it back before the
            // answer arrives leaves the values equal, so that answer is used.
            if (request.CustomerName != PrinoraSettingsModel.CustomerName || request.Username != PrinoraSettingsModel.Username
                || request.Password != PrinoraSettingsModel.Password)
            {
                return;
            }

            IsConnecting = false;
            // Connected only if the call succeeded and ResultType is Success; a successful call
            // with null Content, or with another result type, counts as not connected.
            SetupStep.IsValid = PrinoraSettingsModel.IsConnected = response.Success && response.Content?.ResultType == PrinoraResponseResultTypes.Success;

            if (!PrinoraSettingsModel.IsConnected)
            {
                // Errors come from the response when present. A failed check with no error list
                // leaves Errors empty, so GetStatus gives Warning rather than Error.
                Errors = response.Content?.Errors?.ToList() ?? new();
            }

            await StateHasChangedAsync();
        }

        /// <summary>
        /// The alert's severity and icon: errors first, then the connection state.
        /// </summary>
        protected (Severity, string) GetStatus()
        {
            if (Errors.Count > 0)
            {
                return (Severity.Error, Icon.CircleXmark.Solid);
            }

            if (PrinoraSettingsModel.IsConnected)
            {
                return (Severity.Success, Icon.CircleCheck.Solid);
            }

            // With no errors and no connection, the status is Info while a check runs and Warning
            // otherwise, for example before every field is filled.
            return IsConnecting ? (Severity.Info, Icon.CircleInfo.Solid) : (Severity.Warning, Icon.ExclamationTriangle.Solid);
        }

        protected void TogglePasswordView()
        {
            var hidden = PasswordInput == InputType.Password;

            PasswordInput = hidden ? InputType.Text : InputType.Password;
            PasswordInputIcon = hidden ? Icon.EyeSlash.Solid : Icon.Eye.Solid;
        }

        protected void Submit() => MudDialog?.Close(DialogResult.Ok(PrinoraSettingsModel));

        protected void Cancel() => MudDialog?.Cancel();
    }
}
