/*
 * Root client for a store's day closures. It lists closures with an optional query, reads one by
 * id and creates one from CreateDayClosureArguments. It also builds the cash statement and action
 * clients that cover the nested routes.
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
    public class DayClosuresApiClient : QueryableApiClient, IDayClosuresApiClient
    {
        public ICashStatementsApiClient CashStatements { get; }
        public IDayClosureActionsApiClient Actions { get; }

        /// <summary>
        /// Both nested clients are built once here from the same HttpClient as this instance, so
        /// every day closure call goes through that one HttpClient.
        /// </summary>
        public DayClosuresApiClient(HttpClient httpClient) : base(httpClient)
        {
            CashStatements = new CashStatementsApiClient(httpClient);
            Actions = new DayClosureActionsApiClient(httpClient);
        }

        public async Task<ApiClientResponse<IEnumerable<DayClosure>>> GetAsync(
            Guid storeId,
            Func<IQueryable<DayClosure>, IQueryable<DayClosure>> query = default
        ) =>
            await GetAsync<IEnumerable<DayClosure>, DayClosure>(
                $"/api/stores/{storeId}/day-closures",
                query
            );

        public async Task<ApiClientResponse<DayClosure>> GetAsync(Guid storeId, Guid id) =>
            await GetAsync<DayClosure>($"/api/stores/{storeId}/day-closures/{id}");

        /// <summary>
        /// Create sends arguments rather than a DayClosure and reads the resulting DayClosure back
        /// from the response.
        /// </summary>
        public async Task<ApiClientResponse<DayClosure>> CreateAsync(
            Guid storeId,
            CreateDayClosureArguments createDayClosureArguments
        ) =>
            await PostAsync<CreateDayClosureArguments, DayClosure>(
                $"/api/stores/{storeId}/day-closures",
                createDayClosureArguments
            );
    }
}
