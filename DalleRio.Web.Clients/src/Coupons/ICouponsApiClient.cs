/*
 * Contract for coupon management, with transaction calls reachable through a nested client.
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
    public interface ICouponsApiClient
    {
        /// <summary>
        /// The nested client handles transaction routes under coupons.
        /// </summary>
        ICouponTransactionsApiClient Transactions { get; }

        /// <summary>
        /// The query filters Coupon even though list view models are returned.
        /// </summary>
        Task<ApiClientResponse<IEnumerable<CouponListViewModel>>> GetListAsync(
            Func<IQueryable<Coupon>, IQueryable<Coupon>>? query = null);

        Task<ApiClientResponse<IEnumerable<Coupon>>> GetAsync(
            Func<IQueryable<Coupon>, IQueryable<Coupon>>? query = null);

        Task<ApiClientResponse<Coupon>> GetAsync(Guid id);

        /// <summary>
        /// Looks a coupon up by its code instead of its id.
        /// </summary>
        Task<ApiClientResponse<Coupon>> GetByCodeAsync(string code);

        Task<ApiClientResponse<Coupon>> CreateAsync(CouponCreateRequest request);

        Task<ApiClientResponse<Coupon>> UpdateAsync(Coupon coupon);

        Task<ApiClientResponse> DeleteAsync(Guid id);

        /// <summary>
        /// Removes several coupons in one request.
        /// </summary>
        Task<ApiClientResponse> BulkDeleteAsync(List<Guid> ids);
    }
}
