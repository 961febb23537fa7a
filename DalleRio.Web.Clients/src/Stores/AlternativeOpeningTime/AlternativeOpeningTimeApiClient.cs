/*
 * Manages a store's holidays and alternative time blocks under
 * /api/stores/{storeId}/alternative-opening-time. Holiday upsert and time block update take the
 * store id from the model they send. The get, delete and create methods take it as a separate
 * argument. Each call is a single request through the inherited helpers, and none of them chains
 * other calls.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Holidays;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Models.Views.AlternativeOpeningTime;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Stores.AlternativeOpeningTime
{
    public class AlternativeOpeningTimeApiClient : ApiClient, IAlternativeOpeningTimeApiClient
    {
        public AlternativeOpeningTimeApiClient(HttpClient httpClient) : base(httpClient)
        { }

        /// <summary>
        /// Posts the view model and reads back a Holiday, a different type from the one sent. The
        /// model's StoreId supplies the store segment, and the path ends in a trailing slash.
        /// </summary>
        public async Task<ApiClientResponse<Holiday>> UpsertHoliday(HolidayDataViewModel holidayDataViewModel) =>
            await PostAsync<HolidayDataViewModel, Holiday>($"/api/stores/{holidayDataViewModel.StoreId}/alternative-opening-time/", holidayDataViewModel);

        public async Task<ApiClientResponse<IEnumerable<HolidayDataViewModel>>> GetHolidays(Guid storeId) =>
            await GetAsync<IEnumerable<HolidayDataViewModel>>($"/api/stores/{storeId}/alternative-opening-time/get-holidays");

        public async Task<ApiClientResponse> DeleteHoliday(Guid storeId, Guid holidayId) =>
            await DeleteAsync($"/api/stores/{storeId}/alternative-opening-time/delete-holiday/{holidayId}");

        /// <summary>
        /// Creates several blocks in one POST and returns the list deserialized from the response.
        /// </summary>
        public async Task<ApiClientResponse<IEnumerable<AlternativeTimeBlockModel>>> CreateAlternativeTimeBlocks(Guid storeId, IEnumerable<AlternativeTimeBlockModel> alternativeTimeBlocks) =>
            await PostAsync<IEnumerable<AlternativeTimeBlockModel>, IEnumerable<AlternativeTimeBlockModel>>($"/api/stores/{storeId}/alternative-opening-time/create-alternative-time-blocks", alternativeTimeBlocks);

        public async Task<ApiClientResponse<IEnumerable<AlternativeTimeBlockModel>>> GetAlternativeTimeBlocks(Guid storeId) =>
            await GetAsync<IEnumerable<AlternativeTimeBlockModel>>($"/api/stores/{storeId}/alternative-opening-time/get-alternative-time-blocks");

        /// <summary>
        /// Both delete methods put the store id and the item id in the path and return only the
        /// untyped response.
        /// </summary>
        public async Task<ApiClientResponse> DeleteAlternativeTimeBlock(Guid storeId, Guid alternativeTimeBlockId) =>
            await DeleteAsync($"/api/stores/{storeId}/alternative-opening-time/delete-alternative-time-block/{alternativeTimeBlockId}");

        /// <summary>
        /// Sends the update as a POST through the overload with a single type argument. No response
        /// content is deserialized; only the untyped ApiClientResponse is returned.
        /// </summary>
        public async Task<ApiClientResponse> UpdateAlternativeTimeBlock(AlternativeTimeBlockModel alternativeTimeBlockModel)
            => await PostAsync<AlternativeTimeBlockModel>($"/api/stores/{alternativeTimeBlockModel.StoreId}/alternative-opening-time/update-alternative-time-block", alternativeTimeBlockModel);
    }
}
