
/*
 * Stores a Piggy API key and a tablet-on-the-counter flag per store under piggy_ keys.
 */
namespace DalleRio.Web.Domain.Settings
{
    [BindingAttribute(typeof(IPiggySettings))]
    public class PiggySettings : SettingsBase, IPiggySettings
    {
        public PiggySettings(ISettingsManager settingsManager) : base(settingsManager) { }

        public override string Prefix => "piggy";

        /// <summary>
        /// Declared nullable, but the default passed is string.Empty, so an unset key reads back as
        /// an empty string rather than null.
        /// </summary>
        public string? ApiKey
        {
            get => GetStoreSetting(defaultValue: string.Empty);
            set => SetStoreSetting(value);
        }

        public bool PlaceATabletOnTheCounter
        {
            get => GetStoreSetting(defaultValue: false);
            set => SetStoreSetting(value);
        }
    }
}
