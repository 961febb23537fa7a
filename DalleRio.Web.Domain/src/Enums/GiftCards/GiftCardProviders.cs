namespace DalleRio.Web.Domain.Enums.GiftCards;

/// <summary>
/// None is 10, not 0. The default value 0 means DalleRio.
/// </summary>
public enum GiftCardProviders
{
    DalleRio = 0,           // Gift card created by Main
    Piggy = 1,              // Gift card created by Piggy (Plant.nl)
    None = 10               // No gift card provider (Use this for testing purposes only)
}
