/*
 * Chooses whether gift cards are created one at a time or in bulk.
 */
namespace DalleRio.Web.Domain.Enums.GiftCards;

public enum GiftCardCreateType
{
    Single,
    Bulk
}
