/*
 * Validity kinds: Fixed is 0 and the default, ExpiryDate is 1.
 */
namespace DalleRio.Web.Domain.Enums.GiftCards;

public enum GiftCardValidityTypes
{
    Fixed       = 0,
    ExpiryDate  = 1
}
