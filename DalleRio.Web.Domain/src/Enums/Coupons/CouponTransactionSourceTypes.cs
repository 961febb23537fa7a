namespace DalleRio.Web.Domain.Enums.Coupons;

/// <summary>
/// Values step by 10. Other is 60 here but 70 in GiftCardTransactionSourceTypes, so don't cast
/// between them.
/// </summary>
public enum CouponTransactionSourceTypes
{
    POS = 10,                   // A transaction originating from a POS system (Main)
    Website = 20,               // A transaction originating from a website
    ExternalParties = 30,       // A transaction originating from Piggy Plant or PickBazar
    Loyalty = 40,               // A transaction originating from the loyalty program
    Marketing = 50,             // A transaction originating from marketing
    Other = 60                  // A transaction originating from an unknown source
}
