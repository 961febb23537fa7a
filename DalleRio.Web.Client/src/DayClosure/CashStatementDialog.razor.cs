/*
 * Code-behind for a multi-step day-closure dialog that reconciles a store's counted cash against
 * its open cash statements and closes with the entered extra info. On startup it loads the
 * statements not yet tied to a day closure and brings the calculated-revenue statement in line
 * with OrdersCashAmount. The user then moves through counting cash, an optional income/expense
 * table, verifying the calculation, and extra info. Every total is derived live from the shared
 * CashStatements list. That list changes only after a successful server response, so what is
 * displayed follows what the server accepted.
 */
using DalleRio.Application.Client.Components.Mud.Inputs;
using DalleRio.Application.Client.Components.Mud.Numpads;
using DalleRio.Application.Client.Extensions;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Settings;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using DalleRio.Application.Client.Components.Modals;

namespace DalleRio.Web.Client.Pages.DayClosure;

/// <summary>
/// Base class for the CashStatementDialog component; the shared CashStatements list and the StoreId
/// resolved at initialization back every action below.
/// </summary>
public class CashStatementDialogBase : WebPageComponentBase
{
    [Inject]
    public required IDayClosureSettings DayClosureSettings { get; set; }

    /// <summary>
    /// Supplied by the hosting MudBlazor dialog; Cancel and the final NextStep step close through
    /// it.
    /// </summary>
    [CascadingParameter] MudDialogInstance MudDialog { get; set; } = null!;


    [Parameter]
    public decimal OrdersCashAmount { get; set; } = decimal.Zero;
    [Parameter]
    public bool AddDirectExpenseIncome { get; set; }
    /// <summary>
    /// Taken from the caller, so the dialog can open at any step, not only at counting cash.
    /// </summary>
    [Parameter]
    public CashStatementSteps CurrentStep { get; set; } = CashStatementSteps.CountCash;

    /// <summary>
    /// Set in OnInitializedAsync and dereferenced with ! elsewhere, so the actions below assume
    /// initialization has already run.
    /// </summary>
    private Guid? StoreId { get; set; }

    protected decimal CountedCashAmount { get; set; } = decimal.Zero;
    protected MudAmountInput CountedCashAmountInput { get; set; } = null!;
    protected decimal StartingAmount => CashStatements.Where(x => x.Type == DayClosureCashStatementTypes.Income && x.LedgerType == DayClosureCashStatementLedgerTypes.StartingAmount).Sum(x => x.AmountIncTax);
    /// <summary>
    /// Leaves out calculated revenue and the starting amount, so these two are not counted again
    /// among the other incomes.
    /// </summary>
    protected decimal TotalIncomes => CashStatements.Where(x => x.Type == DayClosureCashStatementTypes.Income && x.LedgerType != DayClosureCashStatementLedgerTypes.CalculatedRevenue && x.LedgerType != DayClosureCashStatementLedgerTypes.StartingAmount).Sum(x => x.AmountIncTax);
    /// <summary>
    /// Take-out statements, and difference statements for a shortfall, are stored as expenses with
    /// negative amounts, so this total carries their signs.
    /// </summary>
    protected decimal TotalExpenses => CashStatements.Where(x => x.Type == DayClosureCashStatementTypes.Expense).Sum(x => x.AmountIncTax);
    /// <summary>
    /// A plain signed sum over all statements, whatever their type. For example, a starting amount
    /// of 150, revenue of 800 and an expense of -50 give 900.
    /// </summary>
    protected decimal CalculatedCashAmount => CashStatements.Sum(x => x.AmountIncTax);
    /// <summary>
    /// Negative means a shortfall. For example, counting 880 against a calculated 900 gives -20.
    /// </summary>
    protected decimal Difference => CountedCashAmount - CalculatedCashAmount;
    /// <summary>
    /// The cash above the configured daily start amount. For example, 880 counted with a start
    /// amount of 150 gives 730; this turns negative if less than the start amount is counted.
    /// </summary>
    protected decimal TakeOutAmount => CountedCashAmount - DayClosureSettings.DailyCashStartAmount;
    /// <summary>
    /// On CountCash the button stays disabled until an amount is entered. On VerifyCalculation it
    /// is always disabled, and the take-out actions below advance instead by calling NextStep
    /// themselves.
    /// </summary>
    protected bool IsConfirmButtonDisabled => CurrentStep switch
    {
        CashStatementSteps.CountCash => CountedCashAmount == decimal.Zero,
        CashStatementSteps.VerifyCalculation => true,
        _ => false
    };

    protected List<DayClosureCashStatement> CashStatements { get; set; } = new();
    /// <summary>
    /// Returned as the dialog's data when NextStep closes from the ExtraInfo step.
    /// </summary>
    protected string ExtraInfo { get; set; } = string.Empty;



    protected override async Task OnInitializedAsync()
    {
        try
        {
            StoreId = await CurrentStoreProvider.GetStoreIdAsync();
            // Scopes the settings to the store before DailyCashStartAmount is read by
            // TakeOutAmount.
            await DayClosureSettings.SetStoreScopeAsync(StoreId!.Value);

            // Only statements with no DayClosureId are loaded, that is, those still open for this
            // closure. If the call fails, the list stays empty.
            var cashStatementsResponse = await WebApiClient.Stores.DayClosures.CashStatements.GetAsync(StoreId!.Value, q => q.Where(x => x.DayClosureId == null));
            if (cashStatementsResponse.Success)
            {
                CashStatements = cashStatementsResponse.Content.ToList();
            }

            // Reconciles the stored calculated revenue with the amount passed in. For example, a
            // stored 500 against an OrdersCashAmount of 620 is deleted here and a new 620
            // statement is created below.
            var calculatedCashAmountStatement = CashStatements.FirstOrDefault(x => x.LedgerType == DayClosureCashStatementLedgerTypes.CalculatedRevenue);
            if (calculatedCashAmountStatement.IsNotNull() && calculatedCashAmountStatement.AmountIncTax != OrdersCashAmount)
            {
                var calculatedCashAmountDeleteResponse = await WebApiClient.Stores.DayClosures.CashStatements.DeleteAsync(StoreId!.Value, calculatedCashAmountStatement.Id);
                // If the delete fails, the old statement stays in place, so the creation step
                // below is skipped as well.
                if (calculatedCashAmountDeleteResponse.Success)
                {
                    CashStatements.Remove(calculatedCashAmountStatement);
                    calculatedCashAmountStatement = null;
                }
            }

            // Nothing is created when OrdersCashAmount is zero or negative, even if a stale
            // statement was just deleted.
            if (calculatedCashAmountStatement.IsNull() && OrdersCashAmount > decimal.Zero)
            {
                var calculatedCashAmountCreateRequest = new DayClosureCashStatement
                {
                    StoreId = StoreId!.Value,
                    Type = DayClosureCashStatementTypes.Income,
                    LedgerType = DayClosureCashStatementLedgerTypes.CalculatedRevenue,
                    AmountExTax = decimal.Zero,
                    AmountIncTax = OrdersCashAmount,
                    ReceiptDateTime = DateTime.UtcNow,
                    Description = L[DayClosureCashStatementLedgerTypes.CalculatedRevenue.GetFullyQualifiedName()]
                };
                var calculatedCashAmountResponse = await WebApiClient.Stores.DayClosures.CashStatements.CreateAsync(calculatedCashAmountCreateRequest);
                if (calculatedCashAmountResponse.Success)
                {
                    CashStatements.Add(calculatedCashAmountResponse.Content);
                }
            }
        }
        catch (Exception ex)
        {
            // An exception at any step leaves whatever was loaded or changed up to that point.
            ErrorHandler.ProcessError(ex);
        }
    }


    /// <summary>
    /// Opens a numpad that cannot be dismissed by escape or backdrop click, preset to the current
    /// counted amount and formatted in the store's culture.
    /// </summary>
    protected async Task ShowCountedCashNumpad()
    {
        var dialog = await DialogService.ForComponent<MudNumpadDialog>()
            .WithOption(i => i.NoHeader, true)
            .WithOption(i => i.CloseButton, false)
            .WithOption(i => i.CloseOnEscapeKey, false)
            .WithOption(i => i.DisableBackdropClick, true)
            .WithParameter(i => i.NumpadOptions, new NumpadOptions
            {
                CanUsePercentage = false,
                Value = CountedCashAmount,
                Culture = StoreCultureInfo,
                Percentage = false,
                SubTitle = L["DalleRio.Web.Client.DayClosure.CashStatementDialog.CountedAmount"].Value
            })
            .ShowAsync();

        if (!dialog.Canceled)
        {
            // Data that is not a NumpadResult leaves the counted amount unchanged.
            var result = dialog.Data as NumpadResult;
            if (result.IsNotNull())
            {
                CountedCashAmount = result!.Value;
                // Keeps the visible input text in step with CountedCashAmount, as a
                // culture-formatted number without a currency symbol.
                await CountedCashAmountInput.InputValueHasChangedAsync(result.Value.CurrencyWithoutSymbol(StoreCultureInfo));
            }
        }
    }



    protected void Cancel() => MudDialog.Cancel();
    /// <summary>
    /// VerifyCalculation always steps back to IncomeExpenseTable, even when the user skipped it.
    /// IncomeExpenseTable and CountCash both go back to CountCash.
    /// </summary>
    protected void PreviousStep()
    {
        CurrentStep = CurrentStep switch
        {
            CashStatementSteps.VerifyCalculation => CashStatementSteps.IncomeExpenseTable,
            CashStatementSteps.ExtraInfo => CashStatementSteps.VerifyCalculation,
            _ => CashStatementSteps.CountCash
        };
    }
    /// <summary>
    /// Advances the step machine; from ExtraInfo it closes the dialog instead of moving on.
    /// </summary>
    protected async Task NextStep()
    {
        if (CurrentStep == CashStatementSteps.CountCash)
        {
            var result = await PromptBase.ShowDialogAsync(DialogService, L["DalleRio.Web.Client.DayClosure.CashStatementDialog.AddIncomeExpensePromptTitle"], L["DalleRio.Web.Client.DayClosure.CashStatementDialog.AddIncomeExpensePromptMessage"], L["Yes"], L["No"], new DialogOptions
            {
                CloseButton = false,
                CloseOnEscapeKey = false,
                DisableBackdropClick = true
            }, Color.Success, Color.Error);
            // Answering "No" counts as a cancelled prompt and skips the income/expense table.
            CurrentStep = result.Canceled
                ? CashStatementSteps.VerifyCalculation
                : CashStatementSteps.IncomeExpenseTable;
        }
        else if (CurrentStep == CashStatementSteps.IncomeExpenseTable)
        {
            CurrentStep = CashStatementSteps.VerifyCalculation;
        }
        else if (CurrentStep == CashStatementSteps.VerifyCalculation)
        {
            CurrentStep = CashStatementSteps.ExtraInfo;
        }
        else if (CurrentStep == CashStatementSteps.ExtraInfo)
        {
            MudDialog.Close(ExtraInfo);
        }
    }



    /// <summary>
    /// Returns null when the dialog is cancelled or gives back data of another type; callers treat
    /// null as "do nothing".
    /// </summary>
    private async Task<UpsertCashStatementDialogResult?> DisplayUpsertCashStatementDialog(DayClosureCashStatement? cashStatement)
    {
        var dialog = await DialogService.ForComponent<UpsertCashStatementDialog>()
            .WithOption(i => i.NoHeader, false)
            .WithOption(i => i.CloseButton, true)
            .WithOption(i => i.CloseOnEscapeKey, true)
            .WithOption(i => i.DisableBackdropClick, false)
            .WithOption(i => i.MaxWidth, MaxWidth.Small)
            .WithParameter(i => i.CashStatement, cashStatement)
            .ShowAsync();

        if (!dialog.Canceled)
        {
            var result = dialog.Data as UpsertCashStatementDialogResult;
            if (result.IsNotNull())
            {
                return result;
            }
        }

        return null;
    }

    protected async Task AddCashStatement()
    {
        // Starts from a blank statement with an empty Id and ledger type None, dated now in UTC.
        var dialogResult = await DisplayUpsertCashStatementDialog(new DayClosureCashStatement
        {
            Id = Guid.Empty,
            StoreId = StoreId!.Value,
            LedgerType = DayClosureCashStatementLedgerTypes.None, // Default to None
            ReceiptDateTime = DateTime.UtcNow
        });
        if (dialogResult.IsNull())
        {
            return;
        }

        var response = await WebApiClient.Stores.DayClosures.CashStatements.CreateAsync(dialogResult!.DayClosureCashStatement);
        if (response.Success)
        {
            Snackbar.Add(L["DalleRio.Web.Client.Pages.DayClosure.DisplayCashStatementDirectly.SuccessMessage"], Severity.Success);
            CashStatements.Add(response.Content);
        }

        // Reopens the dialog recursively, even when the create call failed.
        if (dialogResult.SaveAndAddNew)
        {
            await AddCashStatement();
        }
    }

    protected async Task EditCashStatement(DayClosureCashStatement dayClosureCashStatement)
    {
        // The dialog edits a copy, so a cancelled edit leaves the listed statement as it was.
        var dialogResult = await DisplayUpsertCashStatementDialog(dayClosureCashStatement.ToJson().FromJson<DayClosureCashStatement>());
        if (dialogResult.IsNull())
        {
            return;
        }

        var response = await WebApiClient.Stores.DayClosures.CashStatements.UpdateAsync(dialogResult!.DayClosureCashStatement);
        if (response.Success)
        {
            // Finds the slot by reference to the original instance, which stays in the list
            // because the dialog edited a copy.
            CashStatements[CashStatements.IndexOf(dayClosureCashStatement)] = dialogResult.DayClosureCashStatement;
        }

        if (dialogResult.SaveAndAddNew)
        {
            await AddCashStatement();
        }
    }

    protected async Task DeleteCashStatement(DayClosureCashStatement dayClosureCashStatement)
    {
        var dialogResult = await PromptBase.ShowDialogAsync(DialogService, L["DalleRio.Web.Client.DayClosure.CashStatementDialog.DeleteCashStamentPromptTitle"], L["DalleRio.Web.Client.DayClosure.CashStatementDialog.DeleteCashStamentPromptMessage"], L["Yes"], L["No"], new DialogOptions
        {
            CloseButton = false,
            CloseOnEscapeKey = false,
            DisableBackdropClick = true
        }, Color.Success, Color.Error);
        if (dialogResult.Canceled)
        {
            return;
        }

        var response = await WebApiClient.Stores.DayClosures.CashStatements.DeleteAsync(StoreId!.Value, dayClosureCashStatement.Id);
        if (response.Success)
        {
            CashStatements.Remove(dayClosureCashStatement);
        }
    }

    /// <summary>
    /// The prompt shows the take-out amount and the start amount that stays behind, both formatted
    /// in the store's culture. It returns true unless the prompt was cancelled.
    /// </summary>
    private async Task<bool> DisplayTakeOutPrompt(string title)
    {
        var dialogResult = await PromptBase.ShowDialogAsync(DialogService, title, L["DalleRio.Web.Client.DayClosure.CashStatementDialog.TakeOutPromptMessage", TakeOutAmount.Currency(StoreCultureInfo), DayClosureSettings.DailyCashStartAmount.Currency(StoreCultureInfo)], L["Ok"], new DialogOptions
        {
            CloseButton = false,
            CloseOnEscapeKey = false,
            DisableBackdropClick = true
        }, Color.Success);
        return !dialogResult.Canceled;
    }

    /// <summary>
    /// Books the count difference so that the calculated total matches the counted cash. Zero is
    /// skipped, so in practice a positive difference becomes an Income and a negative one an
    /// Expense with a negative amount. For example, -20 brings a calculated 900 down to the counted
    /// 880.
    /// </summary>
    private async Task AddDifferenceCashStatement()
    {
        if (Difference != decimal.Zero)
        {
            var response = await WebApiClient.Stores.DayClosures.CashStatements.CreateAsync(new DayClosureCashStatement
            {
                StoreId = StoreId!.Value,
                Type = Difference is decimal.Zero or > decimal.Zero
                    ? DayClosureCashStatementTypes.Income
                    : DayClosureCashStatementTypes.Expense,
                LedgerType = DayClosureCashStatementLedgerTypes.Difference,
                AmountExTax = Difference,
                AmountIncTax = Difference,
                ReceiptDateTime = DateTime.UtcNow,
                Description = L["DalleRio.Web.Client.DayClosure.CashStatementDialog.CashDifference"]
            });
            if (response.Success)
            {
                CashStatements.Add(response.Content);
            }
        }
    }

    /// <summary>
    /// Stores the take-out as an expense with the negated amount. For example, taking out 730 adds
    /// -730, which brings a total of 880 down to the 150 start amount. A negative TakeOutAmount
    /// yields a positive expense.
    /// </summary>
    private async Task AddTakeOutCashStatement(DayClosureCashStatementLedgerTypes ledgerType, string description)
    {
        if (TakeOutAmount != decimal.Zero)
        {
            var response = await WebApiClient.Stores.DayClosures.CashStatements.CreateAsync(new DayClosureCashStatement
            {
                StoreId = StoreId!.Value,
                Type = DayClosureCashStatementTypes.Expense,
                LedgerType = ledgerType,
                AmountExTax = -TakeOutAmount,
                AmountIncTax = -TakeOutAmount,
                ReceiptDateTime = DateTime.UtcNow,
                Description = description
            });
            if (response.Success)
            {
                CashStatements.Add(response.Content);
            }
        }
    }

    /// <summary>
    /// The difference must be booked before the take-out, because Difference reads
    /// CalculatedCashAmount. If -730 were added first, a calculated 900 would drop to 170 and the
    /// difference would come out as 710 instead of -20.
    /// </summary>
    protected async Task TakeOutToSafe()
    {
        var title = L["DalleRio.Web.Client.DayClosure.CashStatementDialog.TakeOutToSafe"];
        await DisplayTakeOutPrompt(title);
        await AddDifferenceCashStatement();
        await AddTakeOutCashStatement(DayClosureCashStatementLedgerTypes.DepositSafe, title);
        await NextStep();
    }

    protected async Task TakeOutToBank()
    {
        var title = L["DalleRio.Web.Client.DayClosure.CashStatementDialog.TakeOutToBank"];
        await DisplayTakeOutPrompt(title);
        await AddDifferenceCashStatement();
        await AddTakeOutCashStatement(DayClosureCashStatementLedgerTypes.DepositBank, title);
        await NextStep();
    }

    /// <summary>
    /// Books only the difference, so all counted cash stays in the register, and then advances.
    /// </summary>
    protected async Task KeepInRegister()
    {
        await AddDifferenceCashStatement();
        await NextStep();
    }

    /// <summary>
    /// Opens the dialog with the given starting step and amounts. If the dialog completes, the
    /// result's Data holds the ExtraInfo text.
    /// </summary>
    public static async Task<DialogResult> ShowDialogAsync(IDialogService dialogService, decimal ordersCashAmount, bool addDirectExpenseIncome, CashStatementSteps cashStatementStep) => await dialogService.ForComponent<CashStatementDialog>()
        .WithOption(i => i.NoHeader, true)
        .WithOption(i => i.DisableBackdropClick, true)
        .WithOption(i => i.MaxWidth, MaxWidth.Medium)
        .WithParameter(i => i.OrdersCashAmount, ordersCashAmount)
        .WithParameter(i => i.AddDirectExpenseIncome, addDirectExpenseIncome)
        .WithParameter(i => i.CurrentStep, cashStatementStep)
        .ShowAsync();
}
