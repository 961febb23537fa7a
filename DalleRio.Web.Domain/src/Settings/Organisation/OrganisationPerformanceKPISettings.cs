/*
 * Holds organisation-level performance targets, each with its own default: an acceptable labour
 * percentage; acceptable in-store, takeaway and delivery times; a late-but-on-time margin; and
 * timeline switches.
 */
using DalleRio.Application;

namespace DalleRio.Web.Domain.Settings.Organisation
{
    [Binding(typeof(IOrganisationPerformanceKPISettings))]
    public class OrganisationPerformanceKPISettings : SettingsBase, IOrganisationPerformanceKPISettings
    {
        /// <summary>
        /// As a public const, this value is copied into any calling assembly at compile time, so
        /// changing it needs those callers rebuilt.
        /// </summary>
        public const int TimeLineBlockSizeInMinutesDefault = 15;

        public override string Prefix => "performance_kpi";

        public OrganisationPerformanceKPISettings(ISettingsManager settingsManager) : base(settingsManager) { }

        public decimal AcceptableLaborPercentage
        {
            // The m suffix makes the literal a decimal, so the generic type matches the property;
            // a bare 28 would infer int.
            get => GetOrganisationSetting(28m);
            set => SetOrganisationSetting(value);
        }

        public int AcceptableInstoreTime
        {
            get => GetOrganisationSetting(45);
            set => SetOrganisationSetting(value);
        }

        public int AcceptableCurrentTakeawayTime
        {
            get => GetOrganisationSetting(30);
            set => SetOrganisationSetting(value);
        }

        public int AcceptableCurrentDeliveryTime
        {
            get => GetOrganisationSetting(60);
            set => SetOrganisationSetting(value);
        }

        public bool EnableTimeline
        {
            get => GetOrganisationSetting(true);
            set => SetOrganisationSetting(value);
        }

        public int TimeLineBlockSizeInMinutes
        {
            // Reads its default from the constant above, so callers that reference that constant
            // see the same 15.
            get => GetOrganisationSetting(TimeLineBlockSizeInMinutesDefault);
            set => SetOrganisationSetting(value);
        }

        public bool CalculateLaborIncludingTax
        {
            get => GetOrganisationSetting(false);
            set => SetOrganisationSetting(value);
        }

        public int MinutesLateStillConsideredOnTime
        {
            get => GetOrganisationSetting(10);
            set => SetOrganisationSetting(value);
        }
    }
}
