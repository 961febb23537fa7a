/*
 * Code-behind for a dialog that creates or edits one day-closure cash statement. While the dialog
 * is open, amounts are kept positive: when parameters are set, the gross amount and the tax lines
 * read from the statement's JSON TaxList are turned into absolute values. Tax lines live in
 * TaxValues, and their amounts are derived from the gross amount and each line's percentage. The
 * menu's tax list supplies the default percentage. Saving runs SetModel, which writes signs, JSON,
 * net amount and receipt date back onto the statement, then closes the dialog with the statement
 * and a flag asking to add another.
 */
using DalleRio.Web.Client.Application.Services;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Models.DayClosures;
using DalleRio.Web.Domain.Models.Resources;
using MudBlazor;
using Blazored.Modal;
using Microsoft.AspNetCore.Components;
using DalleRio.Application.Menu.Composition;
using DalleRio.Application.Localization;

namespace DalleRio.Web.Client.Pages.DayClosure
{
    public class UpsertCashStatementDialogBase : WebPageComponentBase
    {
        #region Services and Dependency Injection Properties

        [Inject]
        private IMenuService MenuService { get; set; } = default!;

        #endregion Services and Dependency Injection Properties

        #region Dialog Instance and Parameters

        [CascadingParameter]
        private MudDialogInstance MudDialog { get; set; } = default!;

        [Parameter]
        public DayClosureCashStatement CashStatement { get; set; } = default!;

        #endregion Dialog Instance and Parameters

        #region Properties

        /// <summary>
        /// Offers every ledger type except None, RemainingCashInRegister, StartingAmount and XZ.
        /// </summary>
        protected IEnumerable<DayClosureCashStatementLedgerTypes> AvailableCashStatementLedgerTypes => Enum.GetValues(typeof(DayClosureCashStatementLedgerTypes)).Cast<DayClosureCashStatementLedgerTypes>()
            .Where(x => x is not (DayClosureCashStatementLedgerTypes.None or DayClosureCashStatementLedgerTypes.RemainingCashInRegister or DayClosureCashStatementLedgerTypes.StartingAmount or DayClosureCashStatementLedgerTypes.XZ));

        protected List<Tax> Taxes { get; set; } = default!;

        protected SupportedLanguages DefaultMenuLanguage { get; set; }

        /// <summary>
        /// Net shown while editing is gross minus the tax lines, e.g. 121.00 - 21.00 = 100.00.
        /// </summary>
        protected decimal AmountExTax => CashStatement.AmountIncTax - TaxValues?.Sum(x => x.TaxAmount) ?? 0m;

        protected List<DayClosureCashStatementTaxValue> TaxValues { get; set; } = new List<DayClosureCashStatementTaxValue>();

        /// <summary>
        /// A ledger type in neither this set nor TaxableLedgerTypes can never make IsValid true.
        /// </summary>
        protected IEnumerable<DayClosureCashStatementLedgerTypes> NonTaxableLedgerTypes = new HashSet<DayClosureCashStatementLedgerTypes>
        {
            DayClosureCashStatementLedgerTypes.CorrectionBooking,
            DayClosureCashStatementLedgerTypes.GiroPayment,
            DayClosureCashStatementLedgerTypes.Deposit,
            DayClosureCashStatementLedgerTypes.VoucherSale,
            DayClosureCashStatementLedgerTypes.MobileTransfer,
            DayClosureCashStatementLedgerTypes.InternalPurchase,
        };

        private IEnumerable<DayClosureCashStatementLedgerTypes> TaxableLedgerTypes = new HashSet<DayClosureCashStatementLedgerTypes>
        {
            DayClosureCashStatementLedgerTypes.StakingPayment,
            DayClosureCashStatementLedgerTypes.ProviderPayment,
        };

        protected DateTime? ReceiptDateTime { get; set; }

        /// <summary>
        /// Requires a description. Beyond that, non-taxable types pass as they are, while taxable
        /// types need at least one tax line.
        /// </summary>
        protected bool IsValid => CashStatement.Description.IsNotNullOrWhiteSpace() && (NonTaxableLedgerTypes.Contains(CashStatement.LedgerType) || (TaxableLedgerTypes.Contains(CashStatement.LedgerType) && TaxValues.Any()));

        /// <summary>
        /// When invalid, a blank description takes priority. Otherwise the tax message is shown,
        /// including for ledger types in neither set.
        /// </summary>
        protected string ValidationMessage => !IsValid ? CashStatement.Description.IsNullOrWhiteSpace() ? L["DalleRio.Web.Client.DayClosure.UpsertCashStatementDialog.DescriptionRequired"] : L["DalleRio.Web.Client.DayClosure.UpsertCashStatementDialog.TaxRequired"] : string.Empty;

        #endregion Properties

        #region Component Lifecycle Methods

        protected override void OnParametersSet()
        {
            // Expenses are stored negative, so they are shown positive here. SetModel turns them
            // negative again on save.
            CashStatement.AmountIncTax = Math.Abs(CashStatement.AmountIncTax);
            TaxValues = CashStatement.TaxList.IsNotNullOrEmpty() ? CashStatement.TaxList?.FromJson<List<DayClosureCashStatementTaxValue>>()! : new List<DayClosureCashStatementTaxValue>();
            TaxValues.ForEach(x => x.TaxAmount = Math.Abs(x.TaxAmount));
            ReceiptDateTime = CashStatement.ReceiptDateTime;
        }

        /// <summary>
        /// Each tax line whose percentage is in the list gets tax = gross × p/100 ÷ (1 + p/100),
        /// rounded to 2 decimals away from zero, e.g. 121.00 at 21 gives 21.00. Lines sharing a
        /// percentage all get the same amount.
        /// </summary>
        protected void SetSelectedTaxAmount(List<decimal?> taxList)
        {
            foreach (var item in taxList)
                TaxValues.Where(x => x.TaxPercentage == item).ForEach(x => x.TaxAmount = Math.Round(CashStatement.AmountIncTax * (x.TaxPercentage ?? 0) / (100) / ((1) + ((x.TaxPercentage ?? 0) / (100))), 2, MidpointRounding.AwayFromZero));
        }

        protected override async Task OnInitializedAsync()
        {
            var storeId = await CurrentStoreProvider.GetStoreIdAsync();
            // Uses the first menu of the current store and expects both a store id and a menu to
            // exist.
            var menu = (await MenuService.GetMenusAsync(storeId!.Value)).FirstOrDefault()!;
            Taxes = menu.MasterData.Tax.Taxes;
            // Falls back to English when the menu has no default language.
            DefaultMenuLanguage = menu.MasterData.DefaultLanguage ?? SupportedLanguages.EN;
        }

        #endregion Component Lifecycle Methods

        #region Event Handling Methods

        protected void AddTaxValue()
        {
            // The default is the lowest positive menu percentage, e.g. 9 when the menu has 0, 9
            // and 21.
            var defaultMenuTax = Taxes.Where(x => x.Percentage > 0m).MinBy(x => x.Percentage)!.Percentage.GetValueOrDefault();
            // Only the first line takes the full tax from the gross amount (109.00 at 9 gives
            // 9.00). Later lines start at zero, so the gross amount is not taxed twice.
            if (TaxValues.Count == 0)
            {
                var taxAmount = Math.Round(CashStatement.AmountIncTax * defaultMenuTax / (new decimal(100)) / (Decimal.One + (defaultMenuTax / (new decimal(100)))), 2, MidpointRounding.AwayFromZero);
                TaxValues.Add(new DayClosureCashStatementTaxValue() { TaxPercentage = defaultMenuTax, TaxAmount = taxAmount });
            }
            else
                TaxValues.Add(new DayClosureCashStatementTaxValue() { TaxPercentage = defaultMenuTax, TaxAmount = Decimal.Zero });
        }

        protected void DeleteTaxValue(DayClosureCashStatementTaxValue taxValue)
        {
            // Removes this exact instance, by reference equality unless the type overrides Equals.
            TaxValues.Remove(taxValue);
        }

        /// <summary>
        /// Expenses get negative gross and tax amounts; the net is then gross minus the tax sum, e.g.
        /// -121.00 - (-21.00) = -100.00.
        /// </summary>
        protected void SetModel()
        {
            if (CashStatement.Type == DayClosureCashStatementTypes.Expense)
            {
                CashStatement.AmountIncTax = Math.Abs(CashStatement.AmountIncTax) * Decimal.MinusOne;
                TaxValues.ForEach(x => x.TaxAmount = Math.Abs(x.TaxAmount) * Decimal.MinusOne);
            }
            // An empty tax list is stored as null rather than as an empty JSON array.
            CashStatement.TaxList = TaxValues.IsEmpty() ? null : TaxValues.ToJson();
            CashStatement.AmountExTax = CashStatement.AmountIncTax - (TaxValues.Sum(x => x.TaxAmount));
            // A receipt date must have been chosen before saving.
            CashStatement.ReceiptDateTime = ReceiptDateTime!.Value;
        }

        protected void Cancel()
        {
            MudDialog.Cancel();
        }

        protected void Save(bool saveAndAddNew)
        {
            SetModel();
            // The result carries the updated statement and whether the caller should open a fresh
            // dialog for another entry.
            MudDialog.Close(DialogResult.Ok(new UpsertCashStatementDialogResult(CashStatement, saveAndAddNew)));
        }

        #endregion Event Handling Methods
    }
}
