/*
 * Two-way registry between CouponExceptionTypes values and the classes that carry a matching
 * CouponExceptionTypeAttribute. The static constructor scans the assembly that declares
 * ICouponException and registers every concrete class that implements it. A lookup by class
 * registers an unseen class on the spot. A lookup by value returns null when no class is
 * registered for it. The attribute class at the bottom supplies each class's enum value.
 */
using DalleRio.Web.Domain.Enums.Coupons;
using DalleRio.Web.Domain.Models.Resources.Coupons.Exceptions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace DalleRio.Web.Domain.Models.Resources.Coupons.Serialization
{
    public static class CouponExceptionMap
    {
        /// <summary>
        /// Keyed by enum value, so two classes that carry the same value cannot both be registered.
        /// </summary>
        private static Dictionary<CouponExceptionTypes, Type> Map { get; }

        static CouponExceptionMap()
        {
            Map = new Dictionary<CouponExceptionTypes, Type>();

            // If a concrete implementing class lacks the attribute, AddCouponExceptionType throws
            // here, and the error surfaces as a TypeInitializationException on the first use of
            // the map.
            foreach (Type i in typeof(ICouponException).Assembly.GetTypes()
                .Where(i => i.IsClass && !i.IsAbstract && typeof(ICouponException).IsAssignableFrom(i)).ToList())
            {
                AddCouponExceptionType(i);
            }
        }

        public static CouponExceptionTypes GetCouponExceptionType(Type couponExceptionType)
        {
            // Searches the values linearly because the dictionary is keyed the other way; a class
            // that is not found is registered, and its attribute value is returned.
            foreach (KeyValuePair<CouponExceptionTypes, Type> i in Map)
            {
                if (i.Value == couponExceptionType)
                {
                    return i.Key;
                }
            }

            return AddCouponExceptionType(couponExceptionType);
        }

        public static Type GetCouponExceptionType(CouponExceptionTypes couponExceptionType)
        {
            return Map.ContainsKey(couponExceptionType) ? Map[couponExceptionType] : null;
        }

        private static CouponExceptionTypes AddCouponExceptionType(Type couponExceptionType)
        {
            CouponExceptionTypeAttribute attribute = couponExceptionType.GetCustomAttribute<CouponExceptionTypeAttribute>(true);

            if (attribute == null)
            {
                throw new InvalidOperationException("Coupon exception " + couponExceptionType.FullName + " does not have a " +
                                                    typeof(CouponExceptionTypeAttribute).FullName);
            }

            Map.Add(attribute.CouponExceptionType, couponExceptionType);

            return attribute.CouponExceptionType;
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class CouponExceptionTypeAttribute : Attribute
    {
        public CouponExceptionTypes CouponExceptionType { get; }

        public CouponExceptionTypeAttribute(CouponExceptionTypes couponExceptionType)
        {
            CouponExceptionType = couponExceptionType;
        }
    }
}
