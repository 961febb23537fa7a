/*
 * Client for coupon CRUD: filtered lists, lookup by id or code, create, update, single delete and
 * bulk delete. It registers the coupon converters on its own JSON options and builds a
 * CouponTransactionsApiClient on the same HttpClient for transaction calls. Filters are always
 * written against the Coupon shape, even when the result is a list view model.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Coupons;
using DalleRio.Web.Domain.Models.Resources.Coupons.Serialization;
using DalleRio.Web.Domain.Models.Views.Coupons;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Coupons
{
    internal class CouponsApiClient : QueryableApiClient, ICouponsApiClient
    {
        /// <summary>
        /// Set once in the constructor and shares the parent's HttpClient.
        /// </summary>
        public ICouponTransactionsApiClient Transactions { get; }

        public CouponsApiClient(HttpClient httpClient) : base(httpClient)
        {
            JsonSerializerOptions.Converters.Add(new CouponRewardConverterDiscriminator());
            JsonSerializerOptions.Converters.Add(new CouponRuleConverterDiscriminator());
            JsonSerializerOptions.Converters.Add(new CouponExceptionConverterDiscriminator());

            // The child registers its own converters, because these options are not passed to it.
            Transactions = new CouponTransactionsApiClient(httpClient);
        }

        public async Task<ApiClientResponse<IEnumerable<CouponListViewModel>>> GetListAsync(
            Func<IQueryable<Coupon>, IQueryable<Coupon>>? query = null)
        {
            // The filter is shaped on Coupon while the response is CouponListViewModel.
            return await GetAsync<IEnumerable<CouponListViewModel>, Coupon>("/api/coupons/list", query);
        }

        public async Task<ApiClientResponse<IEnumerable<Coupon>>> GetAsync(
            Func<IQueryable<Coupon>, IQueryable<Coupon>>? query = null)
        {
            return await GetAsync<IEnumerable<Coupon>, Coupon>("/api/coupons", query);
        }

        public async Task<ApiClientResponse<Coupon>> GetAsync(Guid id)
        {
            return await GetAsync<Coupon>($"/api/coupons/{id}");
        }

        public async Task<ApiClientResponse<Coupon>> GetByCodeAsync(string code)
        {
            // The id and code lookups share the "/api/coupons/{x}" template, so a code written
            // like a Guid gives the same URL as the id lookup.
            return await GetAsync<Coupon>($"/api/coupons/{code}");
        }

        public async Task<ApiClientResponse<Coupon>> CreateAsync(CouponCreateRequest request)
        {
            return await PostAsync<CouponCreateRequest, Coupon>("/api/coupons", request);
        }

        public async Task<ApiClientResponse<Coupon>> UpdateAsync(Coupon coupon)
        {
            return await PutAsync<Coupon, Coupon>("/api/coupons", coupon);
        }

        public async Task<ApiClientResponse> DeleteAsync(Guid id)
        {
            // A string cannot convert to Guid, so this call binds to the inherited
            // DeleteAsync(string), not to this method.
            return await DeleteAsync($"/api/coupons/{id}");
        }

        public async Task<ApiClientResponse> BulkDeleteAsync(List<Guid> ids)
        {
            // Bulk delete is sent as a PUT with the id list as the body.
            return await PutAsync("/api/coupons/bulk-delete", ids);
        }
    }
}
