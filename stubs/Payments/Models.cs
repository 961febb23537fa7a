// Stands in for the DalleRio.Payments domain package: a store's payments configuration and its
// providers.
using System.Text.Json;

namespace DalleRio.Payments.Domain.Models;

public enum PaymentProviders
{
    Manual,
    CM,
    MultiSafePay
}

[Flags]
public enum PaymentProviderFeatures
{
    CancelTransaction = 1
}

public class Configuration
{
    public PaymentProviders Provider { get; set; }
    public string CurrencyCode { get; set; }
    public string ProviderConfiguration { get; set; }
    public TerminalConfiguration Terminals { get; set; }

    public T GetProviderConfiguration<T>() where T : new() =>
        string.IsNullOrWhiteSpace(ProviderConfiguration) ? new T() : JsonSerializer.Deserialize<T>(ProviderConfiguration) ?? new T();

    public void SetProviderConfiguration<T>(T providerConfiguration) =>
        ProviderConfiguration = JsonSerializer.Serialize(providerConfiguration);
}

public class TerminalConfiguration
{
    public string DefaultId { get; set; }
    public Dictionary<string, string> TerminalMap { get; set; }

    /// <summary>
    /// The terminal mapped to the client, else the default one.
    /// </summary>
    public string GetTerminalId(string clientId) =>
        TerminalMap is not null && TerminalMap.TryGetValue(clientId, out var terminalId) ? terminalId : DefaultId;
}
