/*
 * Holds a coupon's reward, rules and exceptions. Clean goes over the instance's rule and exception
 * collection properties and swaps each empty collection for null. It returns the same instance, so
 * it can be chained.
 */
using DalleRio.Web.Domain.Models.Resources.Coupons.Exceptions;
using DalleRio.Web.Domain.Models.Resources.Coupons.Rewards;
using DalleRio.Web.Domain.Models.Resources.Coupons.Rules;

namespace DalleRio.Web.Domain.Models.Resources.Coupons;

public class CouponConfig
{
    public ICouponReward Reward { get; set; }

    public List<ICouponRule> Rules { get; set; }

    public List<ICouponException> Exceptions { get; set; }

    /// <summary>
    /// Filters out empty rules and exceptions
    /// => nullables if empty => saves json space
    /// </summary>
    /// <returns>This instance</returns>
    public CouponConfig Clean()
    {
        this.ForEachProperty<IEnumerable<ICouponRule>>(SetToNullWhenEmpty, true);
        this.ForEachProperty<IEnumerable<ICouponException>>(SetToNullWhenEmpty, true);

        return this;
    }

    private static void SetToNullWhenEmpty<T>(PropertyInteractor<IEnumerable<T>> interactor)
    {
        var value = interactor.GetValue();

        // Null stays null and non-empty lists stay as they are, so only empty collections are
        // changed.
        if (value is not null && value.IsEmpty())
        {
            interactor.SetValue(null);
        }
    }
}
