/*
 * Contract for listing, filtering and creating coupon transactions and fetching them by coupon
 * code.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Coupons;
using DalleRio.Web.Domain.Models.Views.Coupons;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Coupons
{
    public interface ICouponTransactionsApiClient
    {
        /// <summary>
        /// The optional query function filters on the view model shape; null requests the route
        /// unfiltered.
        /// </summary>
        Task<ApiClientResponse<IEnumerable<CouponTransactionViewModel>>> GetAsync(
            Func<IQueryable<CouponTransactionViewModel>, IQueryable<CouponTransactionViewModel>>? query = null);

        Task<ApiClientResponse<IEnumerable<CouponTransactionViewModel>>> GetByCouponCodeAsync(string code);

        /// <summary>
        /// Returns the created transaction as the server reports it.
        /// </summary>
        Task<ApiClientResponse<CouponTransaction>> CreateAsync(CouponTransaction couponTransaction);
    }
}
