/*
 * Code-behind for a MudBlazor dialog that starts a day closure for one store. On initialization it
 * loads the store's printers, and every time parameters are set it points the client settings
 * manager at the organisation and then the store. AddEmail and DeleteEmail edit the injected
 * day-closure settings' report email list. Confirming first saves the client settings, then asks
 * the web API to create the day closure with the threshold and remark, shows a success or error
 * snackbar, and closes the dialog in both cases.
 */
using DalleRio.Application.Localization;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Settings;
using MudBlazor;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using Blazored.Modal;
using Microsoft.AspNetCore.Components;
using DalleRio.Web.Components.Settings;

namespace DalleRio.Web.Client.Pages.DayClosure
{
    public class StartDayClosureDialogBase : WebPageComponentBase
    {
        #region Parameters

        [CascadingParameter]
        MudDialogInstance MudDialog { get; set; } = default!;

        [Parameter]
        public Guid StoreId { get; set; }

        [Parameter]
        public DateTime PromisedAtThreshold { get; set; }

        [Parameter]
        public string? Remark { get; set; }

        #endregion Parameters

        #region Services and Dependency Injection Properties

        [Inject]
        protected IDayClosureSettings DayClosureSettings { get; set; } = default!;

        [Inject]
        protected IClientSettingsManager ClientSettingsManager { get; set; } = default!;

        #endregion Services and Dependency Injection Properties

        /// <summary>
        /// One validator instance is kept and reused for every AddEmail call.
        /// </summary>
        private EmailAddressAttribute _emailAddressValidator = new EmailAddressAttribute();

        protected string? EmailAddress { get; set; }

        protected List<Printer>? Printers { get; set; }

        #region Component Lifecycle Methods

        protected override async Task OnInitializedAsync()
        {
            var printers_response = await WebApiClient.Stores.Printers.GetAsync(StoreId);
            // On a failed request Printers stays null, so anything bound to it must handle null as
            // well as an empty list.
            if (printers_response.Success)
                Printers = printers_response.Content.ToList();
        }

        protected override async Task OnParametersSetAsync()
        {
            // This runs on every parameter set, not only the first, and the organisation scope is
            // set before the store scope.
            await ClientSettingsManager.SetOrganisationScopeAsync(OrganisationId);
            await ClientSettingsManager.SetStoreScopeAsync(StoreId);
        }

        #endregion Component Lifecycle Methods

        #region Event Handling Methods

        /// <summary>
        /// The checks run in order (blank, bad format, already listed), and each one stops at the
        /// first failure with a snackbar while leaving the typed address in place.
        /// </summary>
        protected void AddEmail()
        {
            if (string.IsNullOrWhiteSpace(EmailAddress))
            {
                Snackbar.Add(L["DalleRio.Web.Components.Store.Settings.DayClosure.EmailReportageEmailAddresses.NotEmptyMessage"], Severity.Error);
                return;
            }
            if (!_emailAddressValidator.IsValid(EmailAddress))
            {
                Snackbar.Add(L["DalleRio.Web.Components.Store.Settings.DayClosure.EmailReportageEmailAddresses.NotValidMessage"], Severity.Error);
                return;
            }
            var emailAddresses = DayClosureSettings.EmailReportageEmailAddresses;
            if (emailAddresses.Contains(EmailAddress))
            {
                Snackbar.Add(L["DalleRio.Web.Components.Store.Settings.DayClosure.EmailReportageEmailAddresses.AlreadyExistMessage"], Severity.Warning);
                return;
            }
            emailAddresses.Add(EmailAddress);
            // The changed list is assigned back through the property setter rather than relying
            // only on the in-place Add.
            DayClosureSettings.EmailReportageEmailAddresses = emailAddresses;
            // The input is cleared only after a successful add.
            EmailAddress = String.Empty;
        }

        protected void DeleteEmail(MudChip<string> chip)
        {
            // Builds a new list without every entry equal to the chip's text and assigns it, so
            // duplicates of that text are all removed.
            DayClosureSettings.EmailReportageEmailAddresses = DayClosureSettings.EmailReportageEmailAddresses.Where(i => i != chip.Text).ToList();
        }

        protected void HandleCancelButtonClicked()
        {
            MudDialog?.Cancel();
        }

        protected async Task HandleConfirmButtonClickedAsync()
        {
            // Settings are saved before the closure is requested, so they stay saved even when
            // creation fails.
            await ClientSettingsManager.SaveAsync();

            var responseMessage = await WebApiClient.Stores.DayClosures.CreateAsync(
                storeId: StoreId,
                new CreateDayClosureArguments()
                {
                    PromisedAtThreshold = PromisedAtThreshold,
                    Remark = Remark
                });
            if (responseMessage.Success)
                Snackbar.Add(L["DalleRio.Web.Client.DayClosure.CreatedDayClosure"], Severity.Success);
            else
            {
                string? message = null;
                try
                {
                    // Reads the error body synchronously and takes its Message property. Any parse
                    // failure, such as a non-JSON body, is swallowed and leaves message null, so
                    // the snackbar then shows only the localized prefix.
                    dynamic? response = JsonConvert.DeserializeObject<dynamic>(responseMessage.HttpResponseMessage.Content.ReadAsStringAsync().GetAwaiter().GetResult());
                    message = response?.Message?.ToString();
                }
                catch (Exception)
                {
                }
                Snackbar.Add($"{L["DalleRio.Web.Client.DayClosure.CreateDayClosureServiceMessage"]}{message}", Severity.Error);
            }

            // Closes without a result payload whether creation succeeded or not.
            MudDialog?.Close();
        }

        #endregion Event Handling Methods

        #region Static Methods

        /// <summary>
        /// Opens StartDayClosureDialog with the three parameters. The dialog can be dismissed with
        /// the close button, the Escape key or a backdrop click.
        /// </summary>
        public static async Task<DialogResult?> ShowDialogAsync(IDialogService dialogService, Guid storeId, DateTime promisedAtThreshold, string? remark)
        {
            return await dialogService.ForComponent<StartDayClosureDialog>()
                    .WithParameter(i => i.StoreId, storeId)
                    .WithParameter(i => i.PromisedAtThreshold, promisedAtThreshold)
                    .WithParameter(i => i.Remark, remark).ShowAsync(new DialogOptions()
                    {
                        CloseButton = true,
                        CloseOnEscapeKey = true,
                        DisableBackdropClick = false,
                    });
        }

        #endregion Static Methods
    }
}
