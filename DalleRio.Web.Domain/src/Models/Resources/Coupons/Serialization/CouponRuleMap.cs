/*
 * Lookup table from CouponRuleTypes values to rule classes and back. On first use it registers
 * every concrete ICouponRule class in the interface's assembly, reading each class's
 * CouponRuleTypeAttribute. Lookups by class register unseen classes lazily, while lookups by value
 * only read.
 */
using DalleRio.Web.Domain.Enums.Coupons;
using DalleRio.Web.Domain.Models.Resources.Coupons.Rules;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DalleRio.Web.Domain.Models.Resources.Coupons.Serialization
{
    public static class CouponRuleMap
    {
        private static Dictionary<CouponRuleTypes, Type> Map { get; }

        static CouponRuleMap()
        {
            Map = new Dictionary<CouponRuleTypes, Type>();

            foreach (Type i in typeof(ICouponRule).Assembly.GetTypes()
                .Where(i => i.IsClass && !i.IsAbstract && typeof(ICouponRule).IsAssignableFrom(i)).ToList())
            {
                AddCouponRuleType(i);
            }
        }

        public static CouponRuleTypes GetCouponRuleType(Type couponRuleType)
        {
            foreach (KeyValuePair<CouponRuleTypes, Type> i in Map)
            {
                if (i.Value == couponRuleType)
                {
                    return i.Key;
                }
            }

            return AddCouponRuleType(couponRuleType);
        }

        public static Type GetCouponRuleType(CouponRuleTypes couponRuleType)
        {
            // A value that no class claims returns null, which includes Unknown unless some class
            // carries it.
            return Map.ContainsKey(couponRuleType) ? Map[couponRuleType] : null;
        }

        private static CouponRuleTypes AddCouponRuleType(Type couponRuleType)
        {
            // The inherit flag also picks up an attribute from a base class, so a subclass without
            // its own attribute shares its base's value and can collide with it on the key.
            CouponRuleTypeAttribute attribute = couponRuleType.GetCustomAttribute<CouponRuleTypeAttribute>(true);

            if (attribute == null)
            {
                throw new InvalidOperationException("Coupon rule " + couponRuleType.FullName + " does not have a " +
                                                    typeof(CouponRuleTypeAttribute).FullName);
            }

            // Dictionary.Add throws ArgumentException if another class already holds this value.
            Map.Add(attribute.CouponRuleType, couponRuleType);

            return attribute.CouponRuleType;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class CouponRuleTypeAttribute : Attribute
    {
        public CouponRuleTypes CouponRuleType { get; }

        public CouponRuleTypeAttribute(CouponRuleTypes couponRuleType)
        {
            CouponRuleType = couponRuleType;
        }
    }
}
