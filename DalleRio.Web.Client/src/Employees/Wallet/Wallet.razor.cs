/*
 * Runs a dialog that shows one employee's wallet for a store: the cash balance with card and
 * online totals, the ledger entries of one shift, and actions to deposit, withdraw or print an
 * end-of-shift ticket. On initialization, and again whenever a courier is picked,
 * GetStoreEmployeeListAsync filters the employee list, resolves the selected employee from Id,
 * loads a shift ledger through LoadSelectedShiftWalletLedgerAsync and recomputes totals from that
 * employee's Wallets. OpenNumpadAsync shows a numpad dialog whose result either fills the amount
 * input or goes to SaveAmountAsync, which checks the limit and the cash balance before posting a
 * ledger entry. Id, the selected courier and the selected shift are state that these methods read
 * and write in turn.
 */
using DalleRio.Application.Authorization.Roles;
using DalleRio.Application.Client.Components.Mud.Errors;
using DalleRio.Application.Client.Components.Mud.Inputs;
using DalleRio.Application.Clients;
using DalleRio.Application.Extensions;
using DalleRio.Web.Client.Pages.Employees.Wallet.WalletNumpad;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Settings;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using DalleRio.Web.Domain.Settings.Store;

namespace DalleRio.Web.Client.Pages.Employees.Wallet
{
    public class WalletBase : WebPageComponentBase
    {

        #region Inject
        [Inject] private IStoreSettingsCollection StoreSettingsCollection { get; set; }
        #endregion


        #region Parameters

        [Parameter] public IErrorHandler ErrHandler { get; set; }
        [CascadingParameter] protected MudDialogInstance MudDialog { get; set; } = default!;
        #endregion

        #region Values
        /// <summary>
        /// Overwritten by the role filter in GetStoreEmployeeListAsync, so after loading it holds
        /// only the employees that passed that filter.
        /// </summary>
        [Parameter] public IEnumerable<StoreEmployeeListViewModel> FilteredEmployees { get; set; } = new List<StoreEmployeeListViewModel>();
        /// <summary>
        /// Employee id sent in every ledger request; the SelectedCourier setter replaces it with
        /// the picked employee's id.
        /// </summary>
        [Parameter] public Guid Id { get; set; }
        /// <summary>
        /// Picks the filter variant: when true, virtual managers are kept only if they have a
        /// current shift.
        /// </summary>
        [Parameter] public bool IsActive { get; set; }
        protected StoreEmployeeListViewModel _selectedCourier;
        public StoreEmployeeListViewModel SelectedCourier
        {
            get
            {
                return _selectedCourier;
            }

            set
            {
                _selectedCourier = value;
                // Id must change before the reload below, because the reload and the ledger
                // request both read it.
                Id = value.Id;
                // Reloads the list, the shift ledger and the cash totals for the new courier; the
                // call returns void, so it is not awaited.
                GetStoreEmployeeListAsync();
                _ = StateHasChangedAsync();
            }
        }

        public decimal AmountValue { get; set; }
        public decimal CashBalanceValue { get; set; }
        public bool ButtonColorStatus { get; set; }
        /// <summary>
        /// Upper limit, inclusive, for a single amount: with 1000, an amount of 1000 passes and
        /// 1000.01 is refused.
        /// </summary>
        public decimal MaximumAmountValue { get; set; } = 1000;
        public List<WalletDetailViewModel> WalletDetailViewModels { get; set; } = new();
        public decimal CashAmount { get; set; }
        public int CashCount { get; set; }
        public decimal CardAmount { get; set; }
        public int CardCount { get; set; }
        public decimal OnlineAmount { get; set; }
        public int OnlineCount { get; set; }

        private Guid _selectedShiftId;
        public Guid SelectedShiftId
        {
            get
            {
                return _selectedShiftId;
            }
            set
            {
                _selectedShiftId = value;
                // Fetches the ledger for the chosen shift; that method writes the backing field
                // itself, so it does not trigger this setter again.
                LoadSelectedShiftWalletLedgerAsync(value);
                _ = StateHasChangedAsync();
            }
        }
        #endregion

        #region Controls
        /// <summary>
        /// The amount input that a numpad result is written back to, as text formatted for the
        /// store culture.
        /// </summary>
        protected MudAmountInput MudAmountInputRef { get; set; } = new();
        #endregion

        #region Events

        protected override async Task OnInitializedAsync()
        {
            try
            {
                // Returns void, so this try only sees exceptions raised before its first await;
                // later ones are handled inside that method.
                GetStoreEmployeeListAsync();
            }
            catch (Exception ex)
            {
                ErrHandler.ProcessError(ex, null);
            }

            await base.OnInitializedAsync();
        }
        protected void AmountValueChanged(decimal value)
        {
            AmountValue = value;
            StateHasChanged();
        }
        private bool ValidateMaxAmountValue(decimal value)
        {
            // Inclusive comparison; equal to the limit counts as valid.
            return value <= MaximumAmountValue;
        }
        public async Task OpenNumpadAsync()
        {
            try
            {
                DialogOptions dialogOptions = new()
                {
                    MaxWidth = MaxWidth.Large,
                    DisableBackdropClick = true,
                    CloseButton = true,
                    CloseOnEscapeKey = true
                };
                // The dialog gets the current amount, balance and button state, plus a label with
                // the current change formatted for the store culture.
                var numpadDialog = await DialogService.ForComponent<WalletNumpad.WalletNumpad>()
                    .WithParameter(i => i.NumpadOptions, new WalletNumpadOptions()
                    {
                        AmountValue = AmountValue,
                        CashBalanceValue = CashBalanceValue,
                        ButtonColorStatus = ButtonColorStatus,
                        SpecialString = $"{L["CurrentChange"]} : {CashBalanceValue.Currency(StoreCultureInfo)}",
                        Id = Id,
                    }).ShowAsync(string.Empty, dialogOptions);

                if (!numpadDialog.Canceled)
                {
                    WalletTransactionViewModel viewmodel = numpadDialog.Data as WalletTransactionViewModel;
                    if (viewmodel != null)
                    {
                        // Close means the numpad confirmed a transaction, so it is saved right
                        // away; otherwise the amount is only shown in the input.
                        if (viewmodel.Close)
                        {
                            await SaveAmountAsync(viewmodel.Type, viewmodel.EmployeeId, viewmodel.Amount);
                        }
                        else
                        {
                            // AmountValue takes the new amount before the limit check, so it keeps
                            // that value even when the warning below is shown.
                            AmountValue = viewmodel.Amount;

                            if (!ValidateMaxAmountValue(AmountValue))
                            {
                                Snackbar.Add($"{L["DalleRio.Web.Client.Pages.Employees.Wallet.MaximumAmountExceeded"]} {L["DalleRio.Web.Client.Pages.Employees.Wallet.MaximumAmount"]}:{MaximumAmountValue}", Severity.Warning);
                                // Returning here skips the input update and the re-render below.
                                return;
                            }

                            await MudAmountInputRef.InputValueHasChangedAsync(viewmodel.Amount.CurrencyWithoutSymbol(StoreCultureInfo));
                        }
                    }
                }
                await StateHasChangedAsync();
            }
            catch (Exception ex)
            {
                ErrHandler.ProcessError(ex, null);
            }
        }
        #endregion

        #region DataFill
        public async void GetStoreEmployeeListAsync()
        {
            try
            {
                // Clears the previous ledger so a failed or skipped ledger fetch does not leave
                // another courier's entries on screen.
                WalletDetailViewModels = new();
                if (IsActive)
                {
                    // Keeps employees whose primary role is not Digital, who are not virtual
                    // managers and who have no Digital flag in the secondary type, plus virtual
                    // managers that have a current shift.
                    FilteredEmployees = FilteredEmployees.Where(x => (x.PrimairyRole != ApplicationRoleTypes.Digital &&
                            x.EmployeeType != ApplicationRoleTypes.VirtualManager &&
                            !(x.SecondaryEmployeeType.HasValue && x.SecondaryEmployeeType.Value.HasFlag(ApplicationRoleTypes.Digital))) ||
                            (x.EmployeeType == ApplicationRoleTypes.VirtualManager && x.CurrentShift != null)).ToList();
                }
                else
                {
                    // Same filter as above, except that every virtual manager is kept whether or
                    // not it has a shift.
                    FilteredEmployees = FilteredEmployees.Where(x => (x.PrimairyRole != ApplicationRoleTypes.Digital &&
                    x.EmployeeType != ApplicationRoleTypes.VirtualManager &&
                    !(x.SecondaryEmployeeType.HasValue && x.SecondaryEmployeeType.Value.HasFlag(ApplicationRoleTypes.Digital))) ||
                    (x.EmployeeType == ApplicationRoleTypes.VirtualManager)).ToList();
                }

                if (SelectedCourier.IsNull() && Id != Guid.Empty)
                {
                    // Writes the field rather than the property, so the setter's reload does not
                    // run again from inside this load.
                    _selectedCourier = FilteredEmployees.First(x => x.Id == Id);
                }

                if (SelectedCourier.IsNotNull())
                {
                    // Shows the current shift when there is one, else the first entry of Shifts;
                    // with neither, the ledger stays empty.
                    if (SelectedCourier.CurrentShift.IsNotNull())
                    {
                        LoadSelectedShiftWalletLedgerAsync(SelectedCourier.CurrentShift.Id);
                    }
                    else if (SelectedCourier.Shifts.Count() > 0)
                    {
                        LoadSelectedShiftWalletLedgerAsync(SelectedCourier.Shifts.First().Id);
                    }

                    // Totals come from the employee's Wallets list, not from the shift ledger
                    // loaded above.
                    await CalculateCashBalanceAsync(SelectedCourier.Wallets);
                }
                await StateHasChangedAsync();
            }
            catch (Exception ex)
            {
                ErrHandler.ProcessError(ex, null);
            }
        }

        /// <summary>
        /// Counts only cash in the balance: Deposit and PayOrder add, every other cash type
        /// subtracts. Example: deposits 50 and 20, withdraw 30 gives a balance of 40 over 3
        /// entries.
        /// </summary>
        public async Task CalculateCashBalanceAsync(List<WalletDetailViewModel> wallets)
        {
            TransactionTypes[] depositTypes = new TransactionTypes[] { TransactionTypes.Deposit, TransactionTypes.PayOrder };
            var cashDeposits = wallets.Where(x => x.PaymentType == PaymentTypes.Cash && depositTypes.Contains(x.TransactionType));
            var cashWithdraws = wallets.Where(x => x.PaymentType == PaymentTypes.Cash && !depositTypes.Contains(x.TransactionType));
            CashBalanceValue = cashDeposits.Sum(x => x.Amount) - cashWithdraws.Sum(x => x.Amount);
            // The cash total shown is the net balance, withdrawals subtracted.
            CashAmount = CashBalanceValue;
            // The cash count includes withdrawals as well as deposits, unlike the card and online
            // counts.
            CashCount = cashDeposits.Count() + cashWithdraws.Count();

            // Card and online take only deposit-type entries, the order payments taken in.
            var cardDeposits = wallets.Where(x => x.PaymentType == PaymentTypes.Card && depositTypes.Contains(x.TransactionType));
            CardAmount = cardDeposits.Sum(x => x.Amount);
            CardCount = cardDeposits.Count();

            var onlineTransactions = wallets.Where(x => x.PaymentType == PaymentTypes.Online && depositTypes.Contains(x.TransactionType));
            OnlineAmount = onlineTransactions.Sum(x => x.Amount);
            OnlineCount = onlineTransactions.Count();

            // True only for a strictly positive cash balance: 40 gives true, 0 or -5 gives false.
            ButtonColorStatus = (cashDeposits.Sum(x => x.Amount) - cashWithdraws.Sum(x => x.Amount)) > 0;
            await StateHasChangedAsync();
        }

        public async void LoadSelectedShiftWalletLedgerAsync(Guid shiftId)
        {
            try
            {
                // Sets the field directly so the SelectedShiftId setter, which calls this method,
                // is not re-entered.
                _selectedShiftId = shiftId;
                var storeId = await CurrentStoreProvider.GetStoreIdAsync();

                // Without a store id nothing is fetched and the current list stays as it was.
                if (storeId != null)
                {
                    var result = await WebApiClient.Employees.WalletLedger.GetFromShiftIdAsync(storeId.Value, Id, shiftId);

                    if (result.Success)
                    {
                        // Sorted newest first; PrintEndOfShiftTicket reads the shift id from the
                        // first entry.
                        WalletDetailViewModels = result.Content.OrderByDescending(x => x.CreatedAt).ToList();
                    }
                }
                await StateHasChangedAsync();
            }
            catch (Exception ex)
            {
                ErrHandler.ProcessError(ex, null);
            }
        }

        public async Task SaveAmountAsync(TransactionTypes transactionTypes, Guid employeeId, decimal amount)
        {
            try
            {
                // The limit is checked on the amount as passed, before a zero amount is replaced
                // with the balance below.
                if (!ValidateMaxAmountValue(amount))
                {
                    Snackbar.Add($"{L["DalleRio.Web.Client.Pages.Employees.Wallet.MaximumAmountExceeded"]}. {L["DalleRio.Web.Client.Pages.Employees.Wallet.MaximumAmount"]}:{MaximumAmountValue}", Severity.Warning);
                    return;
                }

                if (amount == 0)
                {
                    // Zero means the full cash balance: with a balance of 40, an amount of 0 posts
                    // 40.
                    amount = CashBalanceValue;
                }

                // A balance of zero or less leaves nothing to post, so the method ends here
                // without a message.
                if (amount > 0)
                {
                    // A withdrawal may not take the cash balance below zero: with a balance of 40,
                    // withdrawing 50 is refused and withdrawing 40 is allowed.
                    if (transactionTypes == TransactionTypes.Withdraw && CashBalanceValue - amount < 0)
                    {
                        Snackbar.Add($"{SelectedCourier.FirstName} {SelectedCourier.SurName}. {L["CashBalanceWarning"]}", Severity.Warning);
                        return;
                    }

                    // Deposits and withdrawals get a localized label; any other transaction type
                    // is saved with an empty one.
                    var extraInfo = "";
                    if (transactionTypes == TransactionTypes.Deposit)
                    {
                        extraInfo = L["DalleRio.Web.Client.Pages.Employees.Wallet.Deposit"];
                    }
                    else if (transactionTypes == TransactionTypes.Withdraw)
                    {
                        extraInfo = L["Withdraw"];
                    }

                    var storeId = await CurrentStoreProvider.GetStoreIdAsync();

                    if (storeId == null)
                    {
                        Snackbar.Add($"{L["WrongStore"]}", Severity.Error);
                        return;
                    }

                    // Entries are only posted against the courier's current shift; without one the
                    // save is refused with a warning.
                    if (SelectedCourier.CurrentShift.IsNotNull())
                    {
                        WalletLedger walletLedger = new WalletLedger()
                        {
                            EmployeeId = employeeId,
                            StoreId = storeId.Value,
                            Amount = amount,
                            ShiftId = SelectedCourier.CurrentShift.Id,
                            TransactionType = transactionTypes,
                            ExtraInfo = extraInfo
                        };

                        // The request path uses Id while the entry body carries the employeeId
                        // from the numpad result.
                        var result = await WebApiClient.Employees.WalletLedger.CreateAsync(storeId.Value, Id, walletLedger);

                        if (result.Success)
                        {
                            Snackbar.Add($"{SelectedCourier.FirstName} {SelectedCourier.SurName} {L["WalletSaveSuccess"]}", Severity.Success);
                            // Closes the cascaded dialog instance that hosts this component.
                            MudDialog.Close();
                        }
                        else if (result.StatusCode == HttpStatusCode.InternalServerError)
                        {
                            // A server error response is reported to the user as the maximum
                            // amount being exceeded.
                            Snackbar.Add($"{L["DalleRio.Web.Client.Pages.Employees.Wallet.MaximumAmountExceeded"]}. {L["DalleRio.Web.Client.Pages.Employees.Wallet.MaximumAmount"]}:{MaximumAmountValue}", Severity.Error);
                        }
                        else
                        {
                            // Any other failure is thrown so that the catch below hands it to
                            // ErrHandler.
                            throw new Exception();
                        }
                    }
                    else
                    {
                        Snackbar.Add($"{SelectedCourier.FirstName} {SelectedCourier.SurName} {L["WalletSaveFailed"]}", Severity.Warning);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                ErrHandler.ProcessError(ex, null);
            }
        }
        public async Task PrintEndOfShiftTicket()
        {
            // Nothing is printed while the ledger is empty.
            if (WalletDetailViewModels != null && WalletDetailViewModels.Any())
            {
                // The shift id comes from the newest ledger entry, since every loaded entry
                // belongs to one shift's ledger.
                var result = await WebApiClient.Employees.Actions.PrintEndOfShiftTicket(SelectedCourier.Id, WalletDetailViewModels.FirstOrDefault().ShiftId);
                if (result.Success)
                {
                    Snackbar.Add(L["PrintSuccess"], Severity.Success);
                }
                else
                {
                    Snackbar.Add(L["PrintFailed"], Severity.Error);
                }
            }
        }
        #endregion
    }
}
