/*
 * Posts day closure actions for a store: configuring the closure, and regenerating reports or raw
 * data. Each sends its argument as the body and returns only the untyped response.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources;

namespace DalleRio.Web.Clients.Stores.DayClosures
{
    public class DayClosureActionsApiClient : ApiClient, IDayClosureActionsApiClient
    {
        public DayClosureActionsApiClient(HttpClient httpClient) : base(httpClient)
        { }

        public async Task<ApiClientResponse> ConfigureDayClosure(Guid storeId, ConfigureDayClosureArguments configureDayClosureArguments) =>
            await PostAsync($"/api/stores/{storeId}/day-closures/actions/configure", configureDayClosureArguments);

        /// <summary>
        /// Both regenerate calls send a whole DayClosure as the body and differ only in the final
        /// path segment.
        /// </summary>
        public async Task<ApiClientResponse> RegenerateReports(Guid storeId, DayClosure dayClosure) =>
            await PostAsync($"/api/stores/{storeId}/day-closures/actions/regenerate-reports", dayClosure);

        public async Task<ApiClientResponse> RegenerateRawData(Guid storeId, DayClosure dayClosure) =>
            await PostAsync($"/api/stores/{storeId}/day-closures/actions/regenerate-raw-data", dayClosure);
    }
}
