/*
 * Client for coupon transactions: a queryable listing, a lookup by coupon code, and creation. The
 * constructor registers the three coupon converters on the inherited JSON options, so responses
 * that contain coupon rewards, rules or exceptions can be handled. An instance is also created by
 * CouponsApiClient, which exposes it as its Transactions member.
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
    internal class CouponTransactionsApiClient : QueryableApiClient, ICouponTransactionsApiClient
    {
        public CouponTransactionsApiClient(HttpClient httpClient) : base(httpClient)
        {
            // The converters are added in the constructor so they are in place before any request
            // uses these options.
            JsonSerializerOptions.Converters.Add(new CouponRewardConverterDiscriminator());
            JsonSerializerOptions.Converters.Add(new CouponRuleConverterDiscriminator());
            JsonSerializerOptions.Converters.Add(new CouponExceptionConverterDiscriminator());
        }

        public async Task<ApiClientResponse<IEnumerable<CouponTransactionViewModel>>> GetAsync(
            Func<IQueryable<CouponTransactionViewModel>, IQueryable<CouponTransactionViewModel>>? query = null)
        {
            // The optional query is expressed over CouponTransactionViewModel and passed to the
            // QueryableApiClient overload along with the route.
            return await GetAsync<IEnumerable<CouponTransactionViewModel>, CouponTransactionViewModel>("/api/coupons/transactions", query);
        }

        public async Task<ApiClientResponse<IEnumerable<CouponTransactionViewModel>>> GetByCouponCodeAsync(string code)
        {
            // The code goes into the path as given.
            return await GetAsync<IEnumerable<CouponTransactionViewModel>>($"/api/coupons/{code}/transactions");
        }

        public async Task<ApiClientResponse<CouponTransaction>> CreateAsync(CouponTransaction couponTransaction)
        {
            // The same type serves as request body and response payload, so the server's stored
            // version comes back.
            return await PostAsync<CouponTransaction, CouponTransaction>("/api/coupons/transactions", couponTransaction);
        }
    }
}
