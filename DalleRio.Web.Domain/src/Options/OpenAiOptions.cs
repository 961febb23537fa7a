/*
 * Holds the OpenAI key, URL and model, plus retry and token limits that stay zero when not set.
 */
using DalleRio.Application.Options;

namespace DalleRio.Web.Domain.Options;

public class OpenAiOptions : IOptions
{
    public string Position => "OpenAi";

    public string ApiKey { get; set; }

    public string Url { get; set; }

    public string Model { get; set; }

    public int MaxRetries { get; set; } 

    public int MaxTokens { get; set; }
}
