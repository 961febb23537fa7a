/*
 * Dialog for entering a wallet amount: it starts from NumpadOptions.AmountValue and, on close,
 * hands a WalletTransactionViewModel for NumpadOptions.Id back through the cascaded MudDialog as
 * an Ok result.
 */
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Views;
using MudBlazor;
using Microsoft.AspNetCore.Components;

namespace DalleRio.Web.Client.Pages.Employees.Wallet.WalletNumpad;

public class WalletNumpadBase : WebPageComponentBase
{
    [CascadingParameter] protected MudDialogInstance MudDialog { get; set; }

    [Parameter]
    public WalletNumpadOptions NumpadOptions { get; set; }

    public decimal AmountValue { get; set; }

    protected override void OnInitialized()
    {
        AmountValue = NumpadOptions.AmountValue;

        StateHasChanged();

        base.OnInitialized();
    }

    public void CloseDialog(TransactionTypes? type)
    {
        // A chosen type with no amount uses the whole cash balance, so amount 0 with balance 45.50
        // records 45.50.
        if (type is not null && AmountValue == decimal.Zero)
        {
            AmountValue = NumpadOptions.CashBalanceValue;
        }

        var data = new WalletTransactionViewModel()
        {
            Amount = AmountValue,
            EmployeeId = NumpadOptions.Id,
            Close = false
        };

        // A null type closes without a transaction: Close stays false and Type is left unset.
        if (type is null)
        {
            data.Close = false;
        }
        else
        {
            data.Close = true;
            data.Type = type.Value;
        }

        MudDialog.Close(DialogResult.Ok(data));
    }
}

public class WalletNumpadOptions
{
    public decimal AmountValue { get; set; }
    public Guid Id { get; set; }
    public string? SpecialString { get; set; }
    public bool ButtonColorStatus { get; set; }
    public decimal CashBalanceValue { get; set; }
}
