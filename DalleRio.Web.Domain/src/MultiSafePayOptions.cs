/*
 * Holds MultiSafePay connection values (API key, URL and ApiRoots paths) under the fixed Position
 * name "MultiSafePay".
 */
using DalleRio.Application.Options;

namespace DalleRio.Web.Domain;

public class MultiSafePayOptions : IOptions
{
    public string Position { get; } = "MultiSafePay";
    public string? ApiKey { get; set; }
    public string? Url { get; set; }
    public ApiRoots? ApiRoots { get; set; }
}
