using DalleRio.Application.Clients;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.OpenAi;

/// <summary>
/// Defines the contract for the API, responsible for requesting help from the Open AI API
/// </summary>
public interface IOpenAiApiClient
{
    /// <summary>
    /// Sends a request to open AI's ChatGpt to get customer service suggestions
    /// </summary>
    /// <param name="prompt">The prompt's content</param>
    /// <returns>The <see cref="string"/> response</returns>
    Task<ApiClientResponse<string>> Suggest(string prompt);
}
