namespace DalleRio.Web.Domain.Enums.GiftCards;

/// <summary>
/// Steps of 10 from 10, so the default 0 matches none. Only 10, Creation, means the same as in
/// CouponTransactionTypes.
/// </summary>
public enum GiftCardTransactionTypes
{
    Creation = 10,      // A transaction type for creating a gift card
    Activation = 20,    // A transaction type for activating a gift card value
    Recharging = 30,    // A transaction type for recharging the value of a gift card
    Reservation = 40,   // A transaction type for reserving funds on a gift card
    Deducting = 50,     // A transaction type for deducting funds directly from a gift card
    Expiration = 60,    // A transaction type for expiring a gift card
    Deletion = 70,      // A transaction type for deleting a gift card
    Adjustment = 80     // A transaction type for adjusting the gift card value directly
}
