/*
 * Runs a two-step wizard dialog that collects an application ID, a username and a password for the
 * store's tracking integration. Each field's setter calls ConnectWithConneqtech. Once all three
 * fields are non-empty, that method requests an API key and copies the outcome into
 * SetupStep.IsValid and IsExistApiKey. Close returns the entered credentials when the setup step
 * is valid, and an empty result otherwise. Both cases close with Ok, so the caller has to inspect
 * the fields to tell them apart.
 */
using Microsoft.AspNetCore.Components;
using DalleRio.Application.Client.BunnyCDN;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Client.Components.Mud.Wizard.Step;
using DalleRio.Web.Clients;
using DalleRio.Web.Domain.Models.Conneqtech.Requests;
using MudBlazor;
using System;
using static DalleRio.Application.Client.Components.Mud.Wizard.Step.MudWizardStepButtonConfiguration;

namespace DalleRio.Web.Components.Store.Setting.Conneqtech
{
    public class ConneqtechSetupDialogBase : MudComponentBase
    {
        #region Properties

        [CascadingParameter]
        public MudDialogInstance MudDialog { get; set; }

        [Parameter]
        public IWebApiClient WebApiClient { get; set; }

        [Parameter]
        public BunnyCDNPublicPaths BunnyCDNPublicPaths { get; set; }

        [Parameter]
        public Guid StoreId { get; set; }

        /// <summary>
        /// Always assigned together with SetupStep.IsValid, so the two values match.
        /// </summary>
        protected bool IsExistApiKey { get; set; }

        private string _applicationId;

        private string _username;

        private string _password;

        protected MudWizardStepConfiguration SetupStep { get; set; } = new();

        protected MudWizardStepConfiguration CompleteStep { get; set; } = new();

        /// <summary>
        /// Each assignment, even an unchanged one, starts a new validation attempt.
        /// </summary>
        protected string ApplicationId
        {
            get => _applicationId;
            set
            {
                _applicationId = value;

                ConnectWithConneqtech();
            }
        }
        protected string Username
        {
            get => _username;
            set
            {
                _username = value;

                ConnectWithConneqtech();
            }
        }
        protected string Password
        {
            get => _password;
            set
            {
                _password = value;

                ConnectWithConneqtech();
            }
        }

        #endregion

        #region Functions

        protected override void OnInitialized()
        {
            // The setup step starts as the active form step. Its previous button serves as cancel
            // and dismisses the dialog.
            SetupStep = new MudWizardStepConfiguration()
            {
                Order = 1,
                StepName = string.Empty,
                Title = L["DalleRio.Web.Components.Store.Settings.ConneqtechSetupDialog.Step.Setup.Title"],
                IsActive = true,
                IsThatFormStep = true,
                PreviousButton = new MudWizardStepButtonConfiguration
                {
                    Text = L["DalleRio.Web.Components.Store.Settings.ConneqtechSetupDialog.Step.Setup.Cancel"],
                    OnClick = () => MudDialog?.Cancel(),
                    Color = MudBlazor.Color.Error,
                },
                NextButton = new(Color.Success)
                {

                }
            };

            // The second step only shows the completion title and description.
            CompleteStep = new MudWizardStepConfiguration()
            {
                Order = 2,
                StepName = string.Empty,
                Title = L["DalleRio.Web.Components.Store.Settings.ConneqtechSetupDialog.Step.Complete.Title"],
                Description = L["DalleRio.Web.Components.Store.Settings.ConneqtechSetupDialog.Step.Complete.Description"],
                PreviousButton = new(true)
                {

                },
            };

            StateHasChanged();
        }

        /// <summary>
        /// Because this is async void, setters cannot await it. Overlapping requests can finish out
        /// of order, and the last one to finish decides IsValid. Example: setting ApplicationId,
        /// then Username, then Password takes the false branch twice and sends one request on the
        /// third assignment. Clearing any field afterwards resets validity to false without a
        /// request.
        /// </summary>
        protected async void ConnectWithConneqtech()
        {
            if (ApplicationId.IsNullOrEmpty() || Username.IsNullOrEmpty() || Password.IsNullOrEmpty())
            {
                SetupStep.IsValid = IsExistApiKey = false;
            }
            else
            {
                // Re-renders before the request is sent.
                await StateHasChangedAsync();

                var response = await WebApiClient.Stores.Conneqtech.GetApiKeyAsync(StoreId, new ConneqtechAuthenticationRequest
                {
                    ApplicationID = ApplicationId,
                    Username = Username,
                    Password = Password
                });

                // Reads Success from the response content rather than from the response wrapper.
                SetupStep.IsValid = IsExistApiKey = response.Content.Success;

                await StateHasChangedAsync();
            }

        }

        protected void Close()
        {
            // Only credentials that passed validation are returned; otherwise every field in the
            // result is null.
            if (SetupStep.IsValid)
            {
                var result = new ConneqtechDialogResult()
                {
                    ApplicationId = ApplicationId,
                    Username = Username,
                    Password = Password,
                };

                MudDialog?.Close(DialogResult.Ok(result));
            }
            else
            {
                MudDialog?.Close(DialogResult.Ok(new ConneqtechDialogResult()));
            }

        }

        #endregion
    }

    /// <summary>
    /// A result whose properties are all null means no valid credentials were confirmed.
    /// </summary>
    public class ConneqtechDialogResult
    {
        public string? ApplicationId { get; set; }

        public string? Username { get; set; }

        public string? Password { get; set; }
    }
}
