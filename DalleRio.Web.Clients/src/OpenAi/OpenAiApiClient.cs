/*
 * Posts a prompt string to the suggestion endpoint and returns the reply as a string inside the
 * usual response wrapper.
 */
using DalleRio.Application.Clients;

namespace DalleRio.Web.Clients.OpenAi;

public class OpenAiApiClient : ApiClient, IOpenAiApiClient
{
    public OpenAiApiClient(HttpClient httpClient) : base(httpClient)
    {
    }

    public async Task<ApiClientResponse<string>> Suggest(string prompt) =>
        await PostAsync<string, string>("/api/open-ai/suggest", prompt);
}
