/*
 * Store settings for day closure: three steps (order completion, clocking out employees and cash
 * statement), each with a DayClosureOptionTypes choice. It also holds report email addresses, a
 * daily cash start amount, a configured flag, Z-report printing with its printer id, and an
 * optional start date.
 */
using DalleRio.Web.Domain.Enums;

namespace DalleRio.Web.Domain.Settings;

[Binding(typeof(IDayClosureSettings))]
public class DayClosureSettings : SettingsBase, IDayClosureSettings
{
    public override string Prefix => "dayclosure";

    public DayClosureSettings(ISettingsManager settingsManager) : base(settingsManager)
    {
    }

    /// <summary>
    /// Enums are stored as integers, so renumbering DayClosureOptionTypes changes the meaning of
    /// saved values; each step defaults to Warn.
    /// </summary>
    public DayClosureOptionTypes OrderCompletion
    {
        get => (DayClosureOptionTypes)GetStoreSetting((int)DayClosureOptionTypes.Warn);
        set => SetStoreSetting((int)value);
    }

    public DayClosureOptionTypes ClockingOutEmployees
    {
        get => (DayClosureOptionTypes)GetStoreSetting((int)DayClosureOptionTypes.Warn);
        set => SetStoreSetting((int)value);
    }

    public DayClosureOptionTypes UseCashStatement
    {
        get => (DayClosureOptionTypes)GetStoreSetting((int)DayClosureOptionTypes.Warn);
        set => SetStoreSetting((int)value);
    }

    public List<string> EmailReportageEmailAddresses
    {
        // A new empty list is made for the fallback on each read.
        get => GetStoreSetting(new List<string>());
        set => SetStoreSetting(value);
    }

    public decimal DailyCashStartAmount
    {
        get => GetStoreSetting(default(decimal));
        set => SetStoreSetting(value);
    }

    public bool DayClosureConfigured
    {
        get => GetStoreSetting(default(bool));
        set => SetStoreSetting(value);
    }

    public bool PrintZReport
    {
        // PrintZReport is the only flag in this class with a true fallback.
        get => GetStoreSetting(true);
        set => SetStoreSetting(value);
    }

    public Guid ZReportPrinter
    {
        // The printer falls back to Guid.Empty, not to null.
        get => GetStoreSetting(default(Guid));
        set => SetStoreSetting(value);
    }
    
    public DateTime? StartDate
    {
        // StartDate is nullable and falls back to null.
        get => GetStoreSetting(default(DateTime?));
        set => SetStoreSetting(value);
    }
}
