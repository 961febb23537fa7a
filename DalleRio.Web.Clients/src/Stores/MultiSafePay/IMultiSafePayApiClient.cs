/*
 * Store-scoped calls to MultiSafepay account management: listing and adding sites for an account
 * id, signing up, and sending an account password.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.MultiSafePay;
using DalleRio.Web.Domain.Models.MultiSafePay.Requests;
using DalleRio.Web.Domain.Models.MultiSafePay.Responses;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Stores.MultiSafePay;

public interface IMultiSafePayApiClient
{
    Task<ApiClientResponse<MultiSafePayResponse<List<Site>>>> GetSiteListByAccountIdAsync(Guid storeId, int accountId);
    /// <summary>
    /// The sign-up response wraps the SignUpRequest type itself, so the reply comes back in the
    /// request's shape.
    /// </summary>
    Task<ApiClientResponse<MultiSafePayResponse<SignUpRequest>>> SignUpAsync(Guid storeId, SignUpRequest request);
    Task<ApiClientResponse<MultiSafePayResponse<Site>>> AddSiteToAccountAsync(Guid storeId, int accountId, Site request);
    Task<ApiClientResponse> SendAccountPasswordAsync(Guid storeId, SendAccountPasswordRequest request);
}
