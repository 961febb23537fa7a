/*
 * Lists the states a Fiskaly cash point closing can report, from PENDING and WORKING to COMPLETED
 * or one of the failure states.
 */
namespace DalleRio.Web.Domain.Models.Fiskaly.Responses;

public enum CashPointClosingState
{
    PENDING = 0,
    WORKING = 1,
    COMPLETED = 2,
    CANCELLED = 3,
    EXPIRED = 4,
    DELETED = 5,
    ERROR = 6,
}
