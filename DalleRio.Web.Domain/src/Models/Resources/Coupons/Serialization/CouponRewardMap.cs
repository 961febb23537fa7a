/*
 * Registry that maps CouponRewardTypes values to reward classes and back. The static constructor
 * fills it once from every concrete ICouponReward class in that interface's assembly, reading each
 * class's CouponRewardTypeAttribute, inherited attributes included. The reward converter calls the
 * Type overload when writing and the enum overload when reading.
 */
using DalleRio.Web.Domain.Enums.Coupons;
using DalleRio.Web.Domain.Models.Resources.Coupons.Rewards;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DalleRio.Web.Domain.Models.Resources.Coupons.Serialization
{
    public static class CouponRewardMap
    {
        private static Dictionary<CouponRewardTypes, Type> Map { get; }

        static CouponRewardMap()
        {
            Map = new Dictionary<CouponRewardTypes, Type>();

            // Registration runs during type initialization. A missing attribute, or two classes
            // sharing one enum value (Dictionary.Add throws on the duplicate key), makes the first
            // access to the map fail.
            foreach (Type i in typeof(ICouponReward).Assembly.GetTypes()
                .Where(i => i.IsClass && !i.IsAbstract && typeof(ICouponReward).IsAssignableFrom(i)).ToList())
            {
                AddCouponRewardType(i);
            }
        }

        /// <summary>
        /// Returns the key whose value is this class; for example, typeof(PercentageReward) yields
        /// Percentage. An unregistered class is added, which throws if the class lacks the
        /// attribute.
        /// </summary>
        public static CouponRewardTypes GetCouponRewardType(Type couponRewardType)
        {
            foreach (KeyValuePair<CouponRewardTypes, Type> i in Map)
            {
                if (i.Value == couponRewardType)
                {
                    return i.Key;
                }
            }

            return AddCouponRewardType(couponRewardType);
        }

        public static Type GetCouponRewardType(CouponRewardTypes couponRewardType)
        {
            // Returns null for an unregistered value instead of throwing.
            return Map.ContainsKey(couponRewardType) ? Map[couponRewardType] : null;
        }

        private static CouponRewardTypes AddCouponRewardType(Type couponRewardType)
        {
            CouponRewardTypeAttribute attribute = couponRewardType.GetCustomAttribute<CouponRewardTypeAttribute>(true);

            if (attribute == null)
            {
                throw new InvalidOperationException("Coupon reward " + couponRewardType.FullName + " does not have a " +
                                                    typeof(CouponRewardTypeAttribute).FullName);
            }

            Map.Add(attribute.CouponRewardType, couponRewardType);

            return attribute.CouponRewardType;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class CouponRewardTypeAttribute : Attribute
    {
        public CouponRewardTypes CouponRewardType { get; }

        public CouponRewardTypeAttribute(CouponRewardTypes couponRewardType)
        {
            CouponRewardType = couponRewardType;
        }
    }
}
