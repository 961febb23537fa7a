/*
 * Code character sets in steps of ten, from 10 to 30; no member is 0.
 */
namespace DalleRio.Web.Domain.Enums.GiftCards;

public enum GiftCardCodeCharacterTypes
{
    Letters = 10,
    Numbers = 20,
    AlphaNumeric = 30
}
