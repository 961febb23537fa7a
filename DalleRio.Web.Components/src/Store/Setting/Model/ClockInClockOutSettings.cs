/*
 * Holds one flag that switches clock-in and clock-out on or off.
 */
namespace DalleRio.Web.Components.Store.Setting.Model;

public class ClockInClockOutSettings
{
    public bool AllowClockInClockOut { get; set; }
}
