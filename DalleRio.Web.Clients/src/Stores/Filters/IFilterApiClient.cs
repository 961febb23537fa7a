/*
 * Store-scoped contract for saved order filters: every call takes the store id, and a filter can
 * be listed by page type, saved, changed, deleted or run.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.StoreFilters;
using DalleRio.Web.Domain.Models.Views;

namespace DalleRio.Web.Clients.Stores.Filters;

public interface IFilterApiClient
{
    Task<ApiClientResponse<IEnumerable<StoreFilter>>> GetAsync(Guid storeId, FilterPageType type);
    Task<ApiClientResponse<StoreFilter>> CreateAsync(Guid storeId, StoreFilter filter);
    Task<ApiClientResponse<StoreFilter>> UpdateAsync(Guid storeId, StoreFilter filter);
    Task<ApiClientResponse> DeleteAsync(Guid storeId, Guid id);
    /// <summary>
    /// Unlike the other members, this yields external order list rows, the result of running the
    /// given filter rather than the filter itself.
    /// </summary>
    Task<ApiClientResponse<IEnumerable<ExternalOrderListViewModel>>> ApplyFilter(Guid storeId, StoreFilter filter);

}
