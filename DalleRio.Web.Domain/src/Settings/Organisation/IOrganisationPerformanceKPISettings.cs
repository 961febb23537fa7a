/*
 * Organisation KPI thresholds: the acceptable labour percentage, acceptable in-store, takeaway and
 * delivery times, the timeline switch and its block size in minutes, whether labour cost includes
 * tax, and how many minutes late still count as on time.
 */
using DalleRio.Application;

namespace DalleRio.Web.Domain.Settings.Organisation;

public interface IOrganisationPerformanceKPISettings : ISettingsBase
{
    decimal AcceptableLaborPercentage { get; set; }
    int AcceptableInstoreTime { get; set; }
    int AcceptableCurrentTakeawayTime { get; set; }
    int AcceptableCurrentDeliveryTime { get; set; }
    bool EnableTimeline { get; set; }
    int TimeLineBlockSizeInMinutes { get; set; }
    bool CalculateLaborIncludingTax { get; set; }
    int MinutesLateStillConsideredOnTime { get; set; }
}
