namespace DalleRio.Web.Domain.Enums.GiftCards;

/// <summary>
/// Same numbers as CouponTransactionSourceTypes up to 50. GiftCardSystem takes 60 and moves Other
/// to 70, so the two enums differ.
/// </summary>
public enum GiftCardTransactionSourceTypes
{
    POS = 10,               // A transaction originating from a POS system (Main)
    Website = 20,           // A transaction originating from a website
    ExternalParties = 30,   // A transaction originating from Piggy Plant or PickBazar
    Loyalty = 40,           // A transaction originating from the loyalty program
    Marketing = 50,         // A transaction originating from marketing apps
    GiftCardSystem = 60,    // A transaction originating from the gift card system itself
    Other = 70              // A transaction originating from an unknown source
}
