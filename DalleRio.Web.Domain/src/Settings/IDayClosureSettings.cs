/*
 * Configures day closure: order completion, clocking out employees and the cash statement, each as
 * a DayClosureOptionTypes choice, along with report email addresses, the daily starting cash
 * amount, a configured flag, and whether and on which printer a Z report prints.
 */
using DalleRio.Web.Domain.Enums;
using System;
using System.Collections.Generic;

namespace DalleRio.Web.Domain.Settings;
public interface IDayClosureSettings : ISettingsBase
{

    DayClosureOptionTypes OrderCompletion { get; set; }

    DayClosureOptionTypes ClockingOutEmployees { get; set; }

    DayClosureOptionTypes UseCashStatement { get; set; }

    /// <summary>
    /// The list is nullable, so both null and an empty list need handling.
    /// </summary>
    List<string>? EmailReportageEmailAddresses { get; set; }

    /// <summary>
    /// The start amount is a decimal, so cents are held exactly.
    /// </summary>
    decimal DailyCashStartAmount { get; set; }

    bool DayClosureConfigured { get; set; }

    bool PrintZReport { get; set; }

    Guid ZReportPrinter { get; set; }
}
