namespace DalleRio.Web.Domain.Enums.GiftCards;

/// <summary>
/// Immediate is 0, so an unset activation mode reads as Immediate.
/// </summary>
public enum GiftCardActivationModeTypes
{
    Immediate = 0,      // The gift card value is immediately available
    UponSale = 1        // The gift card value is available for use after the sale of the gift card
}
