/*
 * Tracks a store's operation state: when it was last checked, nullable start times of the warning,
 * fatal and locked modes, termination start and execution dates, and four reminder-mail dates,
 * each paired with a sent flag.
 */
namespace DalleRio.Web.Domain.Models;

public class OperationStateMetaData
{
    public DateTime LastChecked { get; set; }

    public DateTime? WarningModeSince { get; set; }

    public DateTime? FatalModeSince { get; set; }

    public DateTime? LockedModeSince { get; set; }

    public DateTime TerminationStartDate { get; set; }
    
    public DateTime TerminationExecutionDate { get; set; }

    public DateTime FirstReminderMailDate { get; set; }

    public bool IsFirstReminderMailSent { get; set; }

    public DateTime SecondReminderMailDate { get; set; }

    public bool IsSecondReminderMailSent { get; set; }

    public DateTime ThirdReminderMailDate { get; set; }

    public bool IsThirdReminderMailSent { get; set; }

    public DateTime ForthReminderMailDate { get; set; }

    public bool IsForthReminderMailSent { get; set; }
}
