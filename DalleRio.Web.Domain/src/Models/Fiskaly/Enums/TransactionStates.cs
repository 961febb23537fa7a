/*
 * Lists the states of a Fiskaly transaction: active, cancelled, finished or error.
 */
namespace DalleRio.Web.Domain.Models.Fiskaly.Enums;

public enum TransactionStates
{
    ACTIVE = 0,
    CANCELLED = 1,
    FINISHED = 2,
    ERROR = 3
}
