/*
 * Groups day-closure options: three choices typed by an option enum, report email recipients, a
 * starting cash amount, and Z-report printing with its printer id.
 */
namespace DalleRio.Web.Components.Store.Setting.Model;

using System;
using System.Collections.Generic;

using DalleRio.Web.Domain.Enums;

public class DayClosureSettings
{
       public DayClosureOptionTypes OrderCompletion { get; set; }

       public DayClosureOptionTypes ClockingOutEmployees { get; set; }

       public DayClosureOptionTypes UseCashStatement { get; set; }

       public List<string> EmailReportageEmailAddresses { get; set; }

       public decimal DailyCashStartAmount { get; set; }

       public bool DayClosureConfigured { get; set; }

       /// <summary>
       /// The setter is internal, so only this assembly can change it.
       /// </summary>
       public bool PrintZReport { get; internal set; }

       public Guid ZReportPrinter { get; set; }
}
