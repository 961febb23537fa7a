namespace DalleRio.Web.Domain.Enums.GiftCards;

/// <summary>
/// Values are 10, 20 and 30, so the default 0 matches no gift card type.
/// </summary>
public enum GiftCardTypes
{
    Physical = 10,      // A physical gift card
    Digital = 20,       // A digital gift card (used for most gift cards)
    System = 30         // A gift card used for system (internal) purposes
}
