/*
 * Tracks a day closure from Initiated through InProgress to Completed, with Error numbered 2,
 * between them.
 */
namespace DalleRio.Web.Domain.Models.Resources;

public enum DayClosureStatus
{
    Initiated = 0,
    InProgress = 1,
    Error = 2,
    Completed = 3
}
