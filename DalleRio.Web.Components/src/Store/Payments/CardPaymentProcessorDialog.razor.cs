/*
 * Runs a card payment for a set amount inside a modal dialog. After the first render it creates a
 * transaction through the payments API and shows its first reported state. Unless that state is
 * already failed, it then waits for the final state and shows an approval or non-approval notice.
 * The transaction, its status fields, the cancellation token source and CancellationRequested are
 * shared between this flow and Cancel. Cancel either asks the provider to cancel or stops the
 * local wait and lets the cashier choose how to close. Ok returns the transaction to the caller
 * only when it was approved.
 */
using DalleRio.Application.Client.Components.Modals;
using DalleRio.Application.Clients;
using DalleRio.Payments.Clients;
using DalleRio.Payments.Domain.Models;
using DalleRio.Payments.Domain.Models.Transactions;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Payments;

public class CardPaymentProcessorDialogBase : MudComponentBase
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
    public Guid OrganisationId { get; set; }
    [Parameter]
    public Guid StoreId { get; set; }
    [Parameter]
    public string? ClientId { get; set; }
    [Parameter]
    public decimal Amount { get; set; }

    private Transaction? _transaction;

    public TransactionStatus TransactionStatus { get; set; }
    public TransactionResults TransactionResult { get; set; }

    public string? TransactionError { get; set; }

    public string? TransactionWarning { get; set; }

    public bool CancellationRequested = false;

    private CancellationTokenSource _cancellationTokenSource;

    private Task<ApiClientResponse<Transaction>> _request;
    private Guid _logId = Guid.NewGuid();

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // The payment starts once per dialog, on the first render and only if no request exists,
        // so later re-renders cannot create a second transaction.
        if(firstRender == false || _request.IsNotNull())
        {
            return;
        }

        // The token source must exist before the wait begins, because Cancel uses it to stop
        // WaitForFinalStateAsync.
        if (_cancellationTokenSource.IsNull())
        {
            _cancellationTokenSource = new CancellationTokenSource();
        }

        _request = PaymentApiClient.Transactions.CreateAsync(OrganisationId, StoreId,
            ClientId, new TransactionRequest 
            { 
                Amount = Amount, 
                LogId = _logId 
            });

        await _request;

        // Reading Result is safe here because the task was awaited on the line above.
        if (_request.Result.Success == false)
        {
            TransactionStatus = TransactionStatus.Failed;
            TransactionResult = TransactionResults.Failed;
            TransactionError = L["DalleRio.Web.Components.Store.Payments.CardPaymentProcessorDialog.FailureOnCreate"].Value;
        }
        else
        {
            _transaction = _request.Result.Content;
            TransactionStatus = _transaction.Status;
            TransactionResult = _transaction.Result;
            TransactionError = _transaction.ErrorMessage;
            TransactionWarning = _transaction.WarningMessage;

            // Renders the first reported state before the wait, which may take as long as the
            // terminal needs.
            await StateHasChangedAsync();

            // A transaction that is already Failed when created skips the wait and shows no
            // notice.
            if (TransactionStatus != TransactionStatus.Failed)
            {
                _transaction = await PaymentApiClient.Transactions.WaitForFinalStateAsync(OrganisationId, StoreId, _transaction.Id, _cancellationTokenSource.Token);
                TransactionStatus = _transaction.Status;
                TransactionResult = _transaction.Result;
                TransactionError = _transaction.ErrorMessage;
                TransactionWarning = _transaction.WarningMessage;

                if (TransactionResult == TransactionResults.Approved)
                {
                    Snackbar.Add(L["DalleRio.Web.Components.Store.Payments.CardPaymentProcessorDialog.Approved"].Value, Severity.Success);
                }
                else
                {
                    Snackbar.Add(L["DalleRio.Web.Components.Store.Payments.CardPaymentProcessorDialog.NotApproved"].Value, Severity.Warning);
                }
            }

            await StateHasChangedAsync();
        }

    }

    protected bool CanCancelRequest()
    {
        // This returns true while no transaction exists. Once one exists, it returns true only if
        // the provider features include CancelTransaction.
        return _transaction?.PaymentProviderFeatures.HasFlag(PaymentProviderFeatures.CancelTransaction) ?? true;
    }

    protected void Ok()
    {
        // Any result other than Approved cancels the dialog, including failed, declined and
        // unfinished ones, so the caller gets no transaction.
        if (TransactionResult == TransactionResults.Approved)
        {
            MudDialog.Close(DialogResult.Ok(_transaction));
        }
        else
        {
            MudDialog.Cancel();
        }
    }

    protected async Task Cancel()
    {
        // When no transaction exists yet, the provider cannot cancel, or a cancel was already
        // requested, the local wait is stopped and the cashier decides how to close instead of
        // asking the terminal again.
        if (_transaction.IsNull() || CanCancelRequest() == false || CancellationRequested)
        {
            _cancellationTokenSource.Cancel();
            var response = await YesNoPromptBase.ShowDialogAsync(DialogService, L["DalleRio.Web.Components.Store.Payments.CardPaymentProcessorDialog.Prompt.Title"].Value,
                L["DalleRio.Web.Components.Store.Payments.CardPaymentProcessorDialog.Prompt.Message"].Value);
            // If the cashier declines the prompt, the dialog is cancelled. If the cashier
            // confirms, it closes with whatever transaction is held, which may be null or not
            // approved.
            if (response.Canceled)
            {
                MudDialog.Cancel();
            }
            else
            {
                MudDialog.Close(DialogResult.Ok(_transaction));
            }
            return;
        }

        // Reached only when a transaction exists, since the first branch handles the case without
        // one.
        var requestResponse = await PaymentApiClient.Transactions.Actions.CancelAsync(OrganisationId, StoreId, _transaction!.Id);
        if (requestResponse.Success)
        {
            // After a cancel request succeeds, the dialog stays open and its outcome comes from
            // the ongoing wait. The next Cancel click goes to the prompt branch instead of asking
            // the provider again.
            CancellationRequested = true;
            Snackbar.Add(L["DalleRio.Web.Components.Store.Payments.CardPaymentProcessorDialog.CancelRequested"].Value, Severity.Normal);
        }
        else
        {
            Snackbar.Add(L["DalleRio.Web.Components.Store.Payments.CardPaymentProcessorDialog.CancelRequestedFailed"].Value, Severity.Warning);
        }
    }

    /// <summary>
    /// The header, close button, Escape key and backdrop click are all turned off, so the dialog
    /// can only be closed through Ok or Cancel.
    /// </summary>
    public static async Task<DialogResult?> ShowDialogAsync(IDialogService dialogService, Guid organisationId, Guid storeId, string? clientId, decimal amount)
    => await dialogService.ForComponent<CardPaymentProcessorDialog>()
         .WithOption(i => i.NoHeader, true)
         .WithOption(i => i.CloseButton, false)
         .WithOption(i => i.CloseOnEscapeKey, false)
         .WithOption(i => i.DisableBackdropClick, true)
         .WithParameter(i => i.OrganisationId, organisationId)
         .WithParameter(i => i.StoreId, storeId)
         .WithParameter(i => i.ClientId, clientId)
         .WithParameter(i => i.Amount, amount)
         .ShowAsync();

}
