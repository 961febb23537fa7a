/*
 * Runs a one-step wizard dialog for setting up iDeal payments. A caller awaits ShowDialogAsync,
 * which opens the dialog with the settings and CDN paths as parameters. The wizard step built on
 * initialization validates through ValidateForm, which records its result on the step. Save marks
 * QR payments enabled and closes the dialog with the settings as its result, while Close cancels
 * it with no data.
 */
using Blazored.LocalStorage;
using DalleRio.Web.Components.Store.Setting.Model;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using System;
using System.Threading.Tasks;
using DalleRio.Application.Client;
using DalleRio.Application.Client.Components.Mud.Wizard.Step;
using Microsoft.JSInterop;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using DalleRio.Application.Client.BunnyCDN;
using DalleRio.Application.Client.Components.Mud;

namespace DalleRio.Web.Components.Store.Setting.MultiSafePay
{
    public class IDealSetupDialogBase : MudComponentBase
    {
        [CascadingParameter]
        public MudDialogInstance MudDialog { get; set; }
        [Parameter]
        public BunnyCDNPublicPaths BunnyCDNPublicPaths { get; set; }
        [Parameter]
        public IDealSettings IDealSettings { get; set; }
        /// <summary>
        /// Starts as an empty configuration so it is non-null until OnInitialized replaces it.
        /// </summary>
        protected MudWizardStepConfiguration SetupStep { get; set; } = new();
        protected override void OnInitialized()
        {
            // The step is active from the start and is tied to ValidateForm through Validate.
            SetupStep = new()
            {
                Order = 1,
                StepName = L["DalleRio.Web.Components.Store.Settings.IDeal.IDealSetupDialog.Steps.Setup.StepName"],
                Title = L["DalleRio.Web.Components.Store.Settings.IDeal.IDealSetupDialog.Steps.Setup.Title"],
                Description = L["DalleRio.Web.Components.Store.Settings.IDeal.IDealSetupDialog.Steps.Setup.Description"],
                IsActive = true,
                IsThatFormStep = true,
                Validate = ValidateForm,
                PreviousButton = new(true)
            };

            StateHasChanged();
        }
        protected Task<bool> ValidateForm()
        {
            // A fee of 0 with a description passes, while a fee of -1 fails whatever the
            // description holds. The outcome is stored on the step as well as returned.
            SetupStep.IsValid = IDealSettings.TransactionFee >= 0
                && IDealSettings.PaymentDescription.IsNotNullOrEmpty();

            return Task.FromResult(SetupStep.IsValid);
        }
        
        protected void Save()
        {
            // Set only here, so a cancelled dialog leaves this flag as it was.
            IDealSettings.QrPaymentsEnabled = true;
            // The settings become the DialogResult data that the awaiting caller receives.
            MudDialog.Close(IDealSettings);
        }

        protected void Close() => MudDialog.Cancel();

        public static async Task<DialogResult> ShowDialogAsync(IDialogService dialogService, BunnyCDNPublicPaths bunnyCDNPublicPaths,
             IDealSettings iDealSettings)
        {
            // Escape, backdrop clicks and the header close button are all turned off, so the
            // dialog ends through calls such as Save or Close.
            return await dialogService.ForComponent<IDealSetupDialog>()
                .WithParameter(i => i.BunnyCDNPublicPaths, bunnyCDNPublicPaths)
                .WithParameter(i => i.IDealSettings, iDealSettings)
                .WithOption(i => i.MaxWidth, MaxWidth.Large)
                .WithOption(i => i.NoHeader, false)
                .WithOption(i => i.FullWidth, false)
                .WithOption(i => i.CloseButton, false)
                .WithOption(i => i.CloseOnEscapeKey, false)
                .WithOption(i => i.DisableBackdropClick, true)
                .ShowAsync();
        }
    }
}
