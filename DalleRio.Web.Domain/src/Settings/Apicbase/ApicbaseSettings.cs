
/*
 * Keeps a store's Apicbase client credentials, connection flag and token data as store settings
 * under the "apicbase" prefix, and is marked for binding to IApicbaseSettings. Each getter passes
 * a fallback to GetStoreSetting: empty text, false, or the current UTC time.
 */
namespace DalleRio.Web.Domain.Settings.Apicbase;

[Binding(typeof(IApicbaseSettings))]
public class ApicbaseSettings : SettingsBase, IApicbaseSettings
{
    public ApicbaseSettings(ISettingsManager settingsManager) : base(settingsManager)
    {
    }

    public override string Prefix
        => "apicbase";

    public string ClientId
    {
        get => GetStoreSetting(string.Empty);
        set => SetStoreSetting(value);
    }


    public string ClientSecret
    {
        get => GetStoreSetting(string.Empty);
        set => SetStoreSetting(value);
    }


    public bool IsConnected
    {
        get => GetStoreSetting(false);
        set => SetStoreSetting(value);
    }


    public string AccessToken
    {
        get => GetStoreSetting(string.Empty);
        set => SetStoreSetting(value);
    }


    public string RefreshToken
    {
        get => GetStoreSetting(string.Empty);
        set => SetStoreSetting(value);
    }


    public string TokenType
    {
        get => GetStoreSetting(string.Empty);
        set => SetStoreSetting(value);
    }

    /// <summary>
    /// The fallback is evaluated on every read, so an unset expiry reads as the moment of reading
    /// and moves forward with each call.
    /// </summary>
    public DateTime ExpiresIn
    {
        get => GetStoreSetting(DateTime.UtcNow);
        set => SetStoreSetting(value);
    }
}
