/*
 * Classifies Prinora integration errors, from badge and clock-in problems to a lost connection,
 * with Unknown as 0.
 */
namespace DalleRio.Web.Domain.Enums.Prinora;

public enum PrinoraExceptionTypes
{
    Unknown = 0,
    ExternalEmployeeNumberEmpty = 1,
    BadgeIDNotFound = 2,
    NotClockIn = 3,
    NotClockOut = 4,
    MultipleSchedule = 5,
    NotConnected = 6,
    Other = 7,
}
