/*
 * Account and API key credentials for the MultiSafePay payment connection.
 */
namespace DalleRio.Web.Components.Store.Setting.Model
{
    public class MultiSafePaySettings
    {
        public int AccountId { get; set; }

        public string? AccountPassword { get; set; }

        public string? AccountApiKey { get; set; }

        public string? SiteApiKey { get; set; }
    }
}
