
/*
 * Holds a store's MultiSafePay account id and credentials, each stored under a multi-safe-pay_ key
 * and read back from the manager on every access.
 */
namespace DalleRio.Web.Domain.Settings
{
    [BindingAttribute(typeof(IMultiSafePaySettings))]
    public class MultiSafePaySettings : SettingsBase, IMultiSafePaySettings
    {
        public MultiSafePaySettings(ISettingsManager settingsManager) : base(settingsManager) { }

        /// <summary>
        /// Hyphens pass through key generation unchanged, giving keys such as
        /// multi-safe-pay_siteapikey.
        /// </summary>
        public override string Prefix => "multi-safe-pay";

        /// <summary>
        /// Returns 0 when unset; the three string values below return null until one is stored.
        /// </summary>
        public int AccountId
        {
            get => GetStoreSetting(defaultValue: 0);
            set => SetStoreSetting(value);
        }

        public string? AccountPassword
        {
            get => GetStoreSetting<string?>(defaultValue: null);
            set => SetStoreSetting(value);
        }

        public string? AccountApiKey
        {
            get => GetStoreSetting<string?>(defaultValue: null);
            set => SetStoreSetting(value);
        }

        public string? SiteApiKey
        {
            get => GetStoreSetting<string?>(defaultValue: null);
            set => SetStoreSetting(value);
        }
    }
}
