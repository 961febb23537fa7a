/*
 * The resource kinds: coupon transactions, loyalty customers and loyalty ledgers.
 */
namespace DalleRio.Application.Resources;

public enum ResourceType
{
    CouponTransaction,
    LoyaltyCustomer,
    LoyaltyLedger
}
