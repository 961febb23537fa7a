/*
 * Reads, creates, updates and deletes cash statements of a store's day closures under
 * /api/stores/{storeId}/day-closures/cash-statements. Listing passes an optional query over
 * DayClosureCashStatement to the inherited queryable GetAsync. Create and update take the store
 * segment from the statement's own StoreId, while read and delete take it as an argument.
 * DayClosuresApiClient builds an instance and exposes it as CashStatements.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Stores.DayClosures
{
    public class CashStatementsApiClient : QueryableApiClient, ICashStatementsApiClient
    {
        public CashStatementsApiClient(HttpClient httpClient) : base(httpClient)
        {}

        public async Task<ApiClientResponse<IEnumerable<DayClosureCashStatement>>> GetAsync(
            Guid storeId,
            Func<IQueryable<DayClosureCashStatement>, IQueryable<DayClosureCashStatement>> query = default
        ) =>
            await GetAsync<IEnumerable<DayClosureCashStatement>, DayClosureCashStatement>(
            $"/api/stores/{storeId}/day-closures/cash-statements",
            query
        );

        public async Task<ApiClientResponse<DayClosureCashStatement>> GetAsync(Guid storeId, Guid id) =>
            await GetAsync<DayClosureCashStatement>($"/api/stores/{storeId}/day-closures/cash-statements/{id}");

        /// <summary>
        /// A POST to the collection path creates the statement, and the returned statement is the
        /// one deserialized from the response.
        /// </summary>
        public async Task<ApiClientResponse<DayClosureCashStatement>> CreateAsync(
            DayClosureCashStatement dayClosureCashStatement
        ) =>
            await PostAsync<DayClosureCashStatement, DayClosureCashStatement>(
                $"/api/stores/{dayClosureCashStatement.StoreId}/day-closures/cash-statements",
                dayClosureCashStatement
            );

        /// <summary>
        /// The PUT uses the same path as create, with no id segment, so only the verb tells the two
        /// apart and the statement's identity travels in the body.
        /// </summary>
        public async Task<ApiClientResponse<DayClosureCashStatement>> UpdateAsync(
            DayClosureCashStatement dayClosureCashStatement
        ) =>
            await PutAsync<DayClosureCashStatement, DayClosureCashStatement>(
                $"/api/stores/{dayClosureCashStatement.StoreId}/day-closures/cash-statements",
                dayClosureCashStatement
            );

        public async Task<ApiClientResponse> DeleteAsync(Guid storeId, Guid id) =>
            await DeleteAsync($"/api/stores/{storeId}/day-closures/cash-statements/{id}");
    }
}
