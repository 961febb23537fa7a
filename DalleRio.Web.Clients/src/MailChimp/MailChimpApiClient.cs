/*
 * Calls the /api/mail-chimp routes, with the API key passed as the last path segment on each of
 * the four calls. In List<List>, the inner List binds to the MailChimp.Net.Models.List type
 * imported above, because the generic System.Collections.Generic.List cannot be named without a
 * type argument.
 */
using System.Text.Json;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.MailChimp.Request;
using DalleRio.Web.Domain.Models.MailChimp.Responses;
using MailChimp.Net.Models;

namespace DalleRio.Web.Clients.MailChimp;

public class MailChimpApiClient : ApiClient, IMailChimpApiClient
{
    public MailChimpApiClient(HttpClient httpClient) : base(httpClient)
    {

    }

    public async Task<ApiClientResponse<MailChimpCheckApiKeyResponse>> CheckApiKeyAsync(string apiKey)
    {
        return await GetAsync<MailChimpCheckApiKeyResponse>($"/api/mail-chimp/check-api-key/{apiKey}");
    }

    public async Task<ApiClientResponse<List<List>>> GetAllListAsync(string apiKey)
    {
        return await GetAsync<List<List>>($"/api/mail-chimp/get-all-list/{apiKey}");
    }

    public async Task<ApiClientResponse<List>> AddListAsync(string apiKey, List list)
    {
        return await PostAsync<List, List>($"/api/mail-chimp/add-list/{apiKey}", list);
    }

    public async Task<ApiClientResponse> AddMemberAsync(string apiKey, AddMemberRequest memberRequest)
    {
        return await PostAsync<AddMemberRequest, Member>($"/api/mail-chimp/add-members/{apiKey}", memberRequest);
    }
}
