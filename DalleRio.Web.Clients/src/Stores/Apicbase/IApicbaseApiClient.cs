/*
 * Declares two store-scoped Apicbase calls: one generates a token from an authorization request,
 * and one fetches the menu data list for the store.
 */
using System;
using System.Threading.Tasks;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Apicbase.Requests;
using DalleRio.Web.Domain.Models.Apicbase.Response;
using DalleRio.Web.Domain.Models.Resources;

namespace DalleRio.Web.Clients.Stores.Apicbase;

public interface IApicbaseApiClient
{
    Task<ApiClientResponse<ApicbaseAuthorizationRespose>> GenerateTokenAsync(Guid storeId, ApicbaseAuthorizationRequest request);
    Task<ApiClientResponse<ApicbaseMenuDataListResponse>> GetMenuDataListAsync(Guid storeId);
}
