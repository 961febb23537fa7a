namespace DalleRio.Web.Domain.Enums;

/// <summary>
/// Implicit values run 0 to 21. Reordering shifts every later number.
/// </summary>
public enum DayClosureCashStatementLedgerTypes
{
    CalculatedRevenue,
    Bonus,
    Fuel,
    Cash,
    ExpensesUntaxed,
    OtherSellingExpenses,
    TripFeeKmCompensation,
    DepositBank,
    StartingAmount,
    Difference,
    RemainingCashInRegister,
    DepositSafe,
    None,
    XZ,
    CorrectionBooking,
    GiroPayment,
    Deposit,
    VoucherSale,
    MobileTransfer,
    InternalPurchase,
    StakingPayment,
    ProviderPayment
}
