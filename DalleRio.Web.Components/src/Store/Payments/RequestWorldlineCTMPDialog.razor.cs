/*
 * Asks the payments API to send a CTMP request to one terminal. The dialog closes only when both
 * the API call and the terminal's reply report success. A blank terminal id, a failed call, a
 * failed reply or an exception each show a notice and leave the dialog open for another try.
 */
using DalleRio.Payments.Clients;
using DalleRio.Payments.Domain.Models.Worldline.Actions;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Payments;

public class RequestWorldlineCTMPDialogBase : MudComponentBase
{

    [CascadingParameter]
    protected MudDialogInstance MudDialog
    {
        get;
        set;
    }

    [Inject]
    protected IPaymentsApiClient PaymentApiClient
    {
        get;
        set;
    }

    [Parameter]
    public string TerminalId { get; set; }

    protected async Task Ok()
    {
        try
        {
            // A blank id stops here, before any API call is made.
            if (string.IsNullOrWhiteSpace(TerminalId))
            {
                Snackbar.Add(L["DalleRio.Web.Components.Store.Payments.RequestWorldlineCTMPDialog.NoTerminal"].Value, Severity.Warning);
                return;
            }

            var requestResponse = await PaymentApiClient.Worldline.Actions.RequestCTMP(new WorldlineCTMPRequest
            {
                TerminalId = TerminalId,
            });
            if (requestResponse.Success)
            {
                // The API call can succeed while the reply still reports failure, so the reply's
                // own Success flag is checked as well, and its Message is shown when it fails.
                if (requestResponse.Content.Success)
                {
                    Snackbar.Add(L["DalleRio.Web.Components.Store.Payments.RequestWorldlineCTMPDialog.Succes"].Value, Severity.Success);
                    MudDialog.Close();
                }
                else
                {
                    Snackbar.Add(L["DalleRio.Web.Components.Store.Payments.RequestWorldlineCTMPDialog.Failure"].Value.With(requestResponse.Content.Message), Severity.Error);
                }
            }
            else
            {
                // A failed API call carries no reply message, so a fixed reason is shown instead.
                Snackbar.Add(L["DalleRio.Web.Components.Store.Payments.RequestWorldlineCTMPDialog.Failure"].Value.With("Unknown reason"), Severity.Error);
            }
        }
        catch (Exception ex)
        {
            // Any exception becomes a generic error notice, and the dialog stays open.
            Snackbar.Add(L["DalleRio.Web.Components.Store.Payments.RequestWorldlineCTMPDialog.FailureUnexpected"].Value, Severity.Error);
        }
    }

    protected void Cancel()
    {
        MudDialog.Cancel();
    }

    /// <summary>
    /// Only the header is turned off, so the dialog's default close options still apply. The given
    /// terminal id is used to prefill the field.
    /// </summary>
    public static async Task<DialogResult?> ShowDialogAsync(IDialogService dialogService, string? initialTerminalId)
    => await dialogService.ForComponent<RequestWorldlineCTMPDialog>()
         .WithOption(i => i.NoHeader, true)
         .WithParameter(i => i.TerminalId, initialTerminalId)
         .ShowAsync();

}
