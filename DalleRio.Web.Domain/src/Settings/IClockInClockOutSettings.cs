/*
 * Holds the switch that allows clock-in and clock-out and extends ISettingsBase, which supplies a
 * SettingsManager and the organisation, store, profile and product-line scope setters.
 */
using DalleRio.Web.Domain.Enums.Prinora;

namespace DalleRio.Web.Domain.Settings;

public interface IClockInClockOutSettings : ISettingsBase
{
    public bool AllowClockInClockOut { get; set; }
}
