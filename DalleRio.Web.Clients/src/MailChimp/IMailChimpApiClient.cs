using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.MailChimp.Request;
using DalleRio.Web.Domain.Models.MailChimp.Responses;
using MailChimp.Net.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.MailChimp;

/// <summary>
/// The client used to communicate with the <see cref="Domain.Models.Resources.Loyalty.LoyaltyCustomer"/> API endpoints.
/// </summary>
public interface IMailChimpApiClient
{
    /// <summary>
    /// Check API key
    /// </summary>
    /// <param name="apiKey">The API key.</param>
    Task<ApiClientResponse<MailChimpCheckApiKeyResponse>> CheckApiKeyAsync(string apiKey);
    /// <summary>
    /// Get all lists.
    /// </summary>
    /// <param name="apiKey">The API key.</param>
    Task<ApiClientResponse<List<List>>> GetAllListAsync(string apiKey);
    /// <summary>
    /// Add a list.
    /// </summary>
    /// <param name="apiKey">The API key.</param>
    Task<ApiClientResponse<List>> AddListAsync(string apiKey, List list);
    /// <summary>
    /// Add member to list.
    /// </summary>
    /// <param name="apiKey">The API key.</param>
    /// <param name="memberRequest">The mailchimp member request</param>
    Task<ApiClientResponse> AddMemberAsync(string apiKey, AddMemberRequest memberRequest);
}
