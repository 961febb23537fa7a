/*
 * Declares calls for two kinds of alternative opening times of a store: holidays and alternative
 * time blocks. Holidays are upserted from a HolidayDataViewModel, which returns the Holiday
 * resource, while reads return view models. Time blocks are created in a batch for a store and are
 * then updated or deleted one at a time.
 */
using System;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Holidays;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Models.Views.AlternativeOpeningTime;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Stores.AlternativeOpeningTime;

public interface IAlternativeOpeningTimeApiClient
{
    Task<ApiClientResponse<Holiday>> UpsertHoliday(HolidayDataViewModel holidayDataView);
    Task<ApiClientResponse<IEnumerable<HolidayDataViewModel>>> GetHolidays(Guid storeId);
    Task<ApiClientResponse> DeleteHoliday(Guid storeId, Guid holidayId);
    /// <summary>
    /// Takes the store id separately from the blocks and returns the collection of blocks.
    /// </summary>
    Task<ApiClientResponse<IEnumerable<AlternativeTimeBlockModel>>> CreateAlternativeTimeBlocks(Guid storeId, IEnumerable<AlternativeTimeBlockModel> alternativeTimeBlocks);
    Task<ApiClientResponse<IEnumerable<AlternativeTimeBlockModel>>> GetAlternativeTimeBlocks(Guid storeId);
    Task<ApiClientResponse> DeleteAlternativeTimeBlock(Guid storeId, Guid alternativeTimeBlockId);
    /// <summary>
    /// Update takes only the model, with no separate store id, and returns a status without the
    /// updated block.
    /// </summary>
    Task<ApiClientResponse> UpdateAlternativeTimeBlock(AlternativeTimeBlockModel alternativeTimeBlockModel);
}
