/*
 * Runs a three-step dialog wizard that collects connection settings, exchanges an authorization
 * code for tokens through the web API client and hands the settings back to whoever opened the
 * dialog. The setup step validates the form when Next is clicked. Assigning AuthCode starts the
 * token request, and its outcome decides whether the auth-code step is valid and fills the token
 * fields on the shared settings model. Cancel closes the dialog with that model once the
 * completion step is active. GetStatus turns the connection state into a severity and icon for
 * display.
 */
using DalleRio.Application.Common.Options;
using DalleRio.Application.Client;
using DalleRio.Application.Client.BunnyCDN;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Client.Components.Mud.Form;
using DalleRio.Application.Client.Components.Mud.Wizard.Step;
using DalleRio.Web.Clients;
using DalleRio.Web.Components.Store.Setting.Model;
using DalleRio.Web.Domain.Models.Apicbase.Requests;
using DalleRio.Web.Domain.Models.Apicbase.Response;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Setting.Apicbase
{
    public class ApicbaseSetupDialogBase : MudComponentBase
    {
        [CascadingParameter]
        public MudDialogInstance MudDialog { get; set; }

        [Inject]
        public ApicbaseUrlOptions ApicbaseUrlOptions { get; set; }

        [Parameter]
        public BunnyCDNPublicPaths BunnyCDNPublicPaths { get; set; }

        [Parameter]
        public IWebApiClient WebApiClient { get; set; }

        [Parameter]
        public Guid StoreId { get; set; }

        protected bool IsConnecting { get; set; }

        private string _authCode;
        /// <summary>
        /// Every assignment, including an empty one, reruns IsValidAuthCodeStep. So clearing the
        /// code also clears the connection state, and a non-blank value always triggers a new token
        /// request.
        /// </summary>
        protected string AuthCode 
        {
            get
            {
                return _authCode;
            }
            set
            {
                _authCode = value;

                IsValidAuthCodeStep();
            }
        }

        protected ApicbaseSettings ApicbaseSettingsModel { get; set; } = new();
        protected MudWizardStepConfiguration SetupStep { get; set; } = new();
        protected MudWizardStepConfiguration AuthCodeStep { get; set; } = new();
        protected MudWizardStepConfiguration CompleteStep { get; set; } = new();
        protected List<string> Errors { get; set; } = new();
        protected ApplicationMudForm<ApicbaseSettings> ApplicationMudFormRef { get; set; } = new();

        /// <summary>
        /// The three steps are built here because their button handlers capture this instance's
        /// members. Their Order values 1, 2 and 3 fix the wizard sequence.
        /// </summary>
        protected override void OnInitialized()
        {
            SetupStep = new()
            {
                Order = 1,
                StepName = string.Empty,
                Title = L["DalleRio.Web.Components.Store.Setting.Apicbase.ApicbaseSetupDialog.Step.Setup.Title"],
                Description = L["DalleRio.Web.Components.Store.Setting.Apicbase.ApicbaseSetupDialog.Step.Setup.Description"],
                IsActive = true,
                IsThatFormStep = true,
                NextButton = new MudWizardStepButtonConfiguration
                {
                    OnClick = new Action(async () =>
                    {
                        // The handler is wrapped in an Action, so whoever invokes it does not
                        // wait. SetupStep.IsValid is written only once Validate has finished.
                        await ApplicationMudFormRef.MudForm.Validate();

                        SetupStep.IsValid = ApplicationMudFormRef.MudForm.IsValid;
                    }),
                    Color = Color.Success,
                },
                PreviousButton = new MudWizardStepButtonConfiguration
                {
                    Text = L["DalleRio.Web.Components.Store.Setting.Apicbase.ApicbaseSetupDialog.Step.Setup.Cancel"],
                    OnClick = Cancel,
                    Color = Color.Error,
                },
            };

            AuthCodeStep = new()
            {
                Order = 2,
                StepName = string.Empty,
                Title = L["DalleRio.Web.Components.Store.Setting.Apicbase.ApicbaseSetupDialog.Step.AuthCode.Title"],
                Description = L["DalleRio.Web.Components.Store.Setting.Apicbase.ApicbaseSetupDialog.AuthCode.AuthorizeUs"],
                IsThatFormStep = true,
                NextButton = new MudWizardStepButtonConfiguration
                {
                    OnClick = new Action(() =>
                    {
                        // Runs only when the token exchange has already succeeded, because both
                        // flags are set together in IsValidAuthCodeStep.
                        if (AuthCodeStep.IsValid && ApicbaseSettingsModel.IsConnected)
                        {
                            var test = AuthCode.IsNullOrWhiteSpace();
                        }
                    }),
                    Color = Color.Success,
                },
            };

            CompleteStep = new()
            {
                Order = 3,
                StepName = string.Empty,
                Title = L["DalleRio.Web.Components.Store.Setting.Apicbase.ApicbaseSetupDialog.Step.Complete.Title"],
                Description = L["DalleRio.Web.Components.Store.Setting.Apicbase.ApicbaseSetupDialog.Step.Complete.Description"],
                IsThatFormStep = false,
                PreviousButton = new MudWizardStepButtonConfiguration(true),
            };
        }

        /// <summary>
        /// IsConnecting stays true for the duration of the request, so GetStatus shows the Info
        /// state in the meantime. A blank code sets both flags to false without calling the API.
        /// </summary>
        protected async void IsValidAuthCodeStep()
        {
            IsConnecting = true;

            if (AuthCode.IsNullOrWhiteSpace())
            {
                ApicbaseSettingsModel.IsConnected = AuthCodeStep.IsValid = false;
            }
            else
            {
                var tokenResult = await GenerateTokenAsync();

                // tokenResult is null when the API call fails, so the null-conditional comparison
                // yields false and both flags become false.
                AuthCodeStep.IsValid = ApicbaseSettingsModel.IsConnected = tokenResult?.StatusCode == System.Net.HttpStatusCode.OK;

                if (AuthCodeStep.IsValid)
                {
                    ApicbaseSettingsModel.AccessToken = tokenResult.AccessToken;
                    ApicbaseSettingsModel.RefreshToken = tokenResult.RefreshToken;
                    ApicbaseSettingsModel.TokenType = tokenResult.TokenType;
                    // Turns the relative lifetime in seconds into an absolute UTC time. For
                    // example, 3600 becomes the current UTC time plus one hour.
                    ApicbaseSettingsModel.ExpiresIn = DateTime.UtcNow.Add(TimeSpan.FromSeconds(tokenResult.ExpiresIn));
                }
            }

            IsConnecting = false;

            await StateHasChangedAsync();
        }

        /// <summary>
        /// Sends the client id and secret from the model with the current code, and returns null
        /// instead of the content when the response is not successful.
        /// </summary>
        private async Task<ApicbaseAuthorizationRespose> GenerateTokenAsync()
        {
            var response = await WebApiClient.Stores.Apicbase.GenerateTokenAsync(StoreId, new ApicbaseAuthorizationRequest
            {
                ClientId = ApicbaseSettingsModel.ClientId,
                ClientSecret = ApicbaseSettingsModel.ClientSecret,
                AuthCode = AuthCode,
            });

            return response.Success ? response.Content : null;
        }

        /// <summary>
        /// Closes the dialog with the settings model as the result, so the caller receives the
        /// tokens.
        /// </summary>
        protected void Submit() => MudDialog?.Close(ApicbaseSettingsModel);

        /// <summary>
        /// Serves as the setup step's Previous handler. Once the completion step is active it
        /// submits the settings instead of discarding them.
        /// </summary>
        protected void Cancel()
        {
            if (CompleteStep.IsActive)
            {
                Submit();
            }
            else
            {
                MudDialog?.Cancel();
            }
        }

        /// <summary>
        /// Checks run in order of precedence. A connected model shows Success even if Errors holds
        /// entries, and an unconnected model with errors shows Error only when no request is in
        /// progress.
        /// </summary>
        protected (Severity Severity, string Icon) GetStatus()
        {
            if (ApicbaseSettingsModel.IsConnected)
            {
                return new(Severity.Success, Icon.Check.Solid);
            }

            if (IsConnecting)
            {
                return new(Severity.Info, Icon.UserCircle.Solid);
            }

            if (Errors.Count > 0)
            {
                return new(Severity.Error, Icon.CircleExclamation.Solid);
            }

            return new(Severity.Normal, Icon.LinkSlash.Solid);
        }

        protected string GenerateAuthCodeUrl()
        {
            // Appends response_type=code and the client id taken from the model, so the id must be
            // entered before this link is used.
            return $"{ApicbaseUrlOptions.AuthorizationCodeUrl}?response_type=code&client_id={ApicbaseSettingsModel.ClientId}";
        }
    }
}
