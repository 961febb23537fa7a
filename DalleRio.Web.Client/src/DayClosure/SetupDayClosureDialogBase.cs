/*
 * Backs the dialog that collects the first day closure configuration. The dialog edits the
 * SetupDayClosureModel it receives, so changes to the date and amount land on the caller's object.
 * Continue passes that object to the model's callback and closes with it only when the callback
 * returns true, so the dialog stays open after a failed save. ShowDialogAsync opens the dialog so
 * it can be closed by button, Escape key or backdrop click, and returns its result once it closes.
 */
using DalleRio.Application.Client.Components.Mud.Inputs;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.DayClosure
{
    public class SetupDayClosureDialogBase : WebPageComponentBase
    {
        protected MudDatePicker mudDatePicker;

        [CascadingParameter]
        private MudDialogInstance MudDialog { get; set; }

        [Parameter]
        public SetupDayClosureModel SetupDayClosureModel { get; set; }

        protected DateTime? StartDate
        {
            get
            {
                return this.SetupDayClosureModel.StartDate;
            }
            set
            {
                this.SetupDayClosureModel.StartDate = value;
            }
        }

        protected MudAmountInput MudAmountInputRef { get; set; } = new MudAmountInput();

        protected void CancelBtnClick()
            => MudDialog.Cancel();

        protected async Task ContinueBtnClick()
        { 
            var result = await this.SetupDayClosureModel.SetStoreConfigurationCallback(this.SetupDayClosureModel);
            if (result)
            {
                MudDialog.Close(DialogResult.Ok(this.SetupDayClosureModel));
            }
        }

        /// <summary>
        /// Writes the new amount into the shared model and renders again so the input shows it.
        /// </summary>
        protected void AmountValueChanged(decimal value)
        { 
            this.SetupDayClosureModel.DailyCashStartAmount = value;
            this.StateHasChanged();
        }

        public static async Task<DialogResult> ShowDialogAsync(IDialogService dialogService,
            SetupDayClosureModel setupDayClosureModel)
            => await dialogService.ForComponent<SetupDayClosureDialog>()
                .WithOption(i => i.CloseButton, true)
                .WithOption(i => i.CloseOnEscapeKey, true)
                .WithOption(i => i.DisableBackdropClick, false)
                .WithParameter(i => i.SetupDayClosureModel, setupDayClosureModel)
                .ShowAsync();
    }
}
