/*
 * Holds the MultiSafePay account ID and password and the account and site API keys; it does not
 * extend ISettingsBase.
 */
namespace DalleRio.Web.Domain.Settings;
public interface IMultiSafePaySettings
{
    int AccountId { get; set; }
    string AccountPassword { get; set; }
    string AccountApiKey { get; set; }
    string SiteApiKey { get; set; }
}
