
/*
 * Client credentials, a connected flag and the token set of an external connection; ExpiresIn
 * holds a point in time, not a duration.
 */
namespace DalleRio.Web.Domain.Settings.Apicbase;

public interface IApicbaseSettings : ISettingsBase
{
    string ClientId { get; set; }
    string ClientSecret { get; set; }
    bool IsConnected { get; set; }
    string AccessToken { get; set; }
    string RefreshToken { get; set; }
    string TokenType { get; set; }
    DateTime ExpiresIn { get; set; }
}
