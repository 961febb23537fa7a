/*
 * Coupon exception that lists menu items to exclude; its attribute registers it under
 * ExcludeProductsOrProductGroups so that CouponExceptionMap can resolve it.
 */
using DalleRio.Web.Domain.Enums.Coupons;
using DalleRio.Web.Domain.Models.Resources.Coupons.Serialization;
using System.Collections.Generic;

namespace DalleRio.Web.Domain.Models.Resources.Coupons.Exceptions
{
    [CouponExceptionType(CouponExceptionTypes.ExcludeProductsOrProductGroups)]
    public class ExcludeProductsOrProductGroupsException : ICouponException
    {
        public List<CouponMenuItem> ExceptionItems { get; set; }
    }
}
