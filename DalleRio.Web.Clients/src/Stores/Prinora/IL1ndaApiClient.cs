/*
 * Two store-scoped calls, each with its own request type. One checks whether an account exists,
 * and the other clocks a person in or out through a single call.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Prinora.Responses;
using System;
using System.Threading.Tasks;
using DalleRio.Web.Domain.Models.Prinora.Requests;

namespace DalleRio.Web.Clients.Stores.Prinora;
/// <summary>
/// Staff clock-in calls, both answered with an PrinoraResponse.
/// </summary>
public interface IL1ndaApiClient
{
    Task<ApiClientResponse<PrinoraResponse>> CheckAccountExistsAsync(Guid storeId,CheckAccountExistsRequest checkAccountExistsRequest);
    Task<ApiClientResponse<PrinoraResponse>> ClockInAndOutAsync(Guid storeId,ClockInAndOutRequest clockInAndOutRequest);
}
