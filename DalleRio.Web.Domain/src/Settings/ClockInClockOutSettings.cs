/*
 * Store setting that says whether clocking in and out is allowed; the fallback passed to
 * GetStoreSetting is true.
 */
namespace DalleRio.Web.Domain.Settings;

[Binding(typeof(IClockInClockOutSettings))]
public class ClockInClockOutSettings : SettingsBase, IClockInClockOutSettings
{
    public override string Prefix => "store_clockin_clockout";

    public ClockInClockOutSettings(ISettingsManager settingsManager) : base(settingsManager)
    {
    }

    public bool AllowClockInClockOut
    {
        get => GetStoreSetting(true);
        set => SetStoreSetting(value);
    }
}
