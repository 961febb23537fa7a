/*
 * Coupon exception that lists store ids to exclude; its attribute registers it under ExcludeStores
 * for CouponExceptionMap lookups.
 */
using DalleRio.Web.Domain.Enums.Coupons;
using DalleRio.Web.Domain.Models.Resources.Coupons.Serialization;
using System;
using System.Collections.Generic;

namespace DalleRio.Web.Domain.Models.Resources.Coupons.Exceptions
{
    [CouponExceptionType(CouponExceptionTypes.ExcludeStores)]
    public class ExcludeStoresException : ICouponException
    {
        public List<Guid> ExcludedStoreIds { get; set; }
    }
}
