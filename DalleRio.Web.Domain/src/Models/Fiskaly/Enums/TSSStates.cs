/*
 * Lists the states of a Fiskaly technical security system, from CREATED through INITIALIZED to
 * DISABLED, DELETED or DEFECTIVE.
 */
namespace DalleRio.Web.Domain.Models.Fiskaly.Enums;

public enum TSSStates
{
    CREATED = 0,
    UNINITIALIZED = 1,
    INITIALIZED = 2,
    DISABLED = 3,
    DELETED = 4,
    DEFECTIVE = 5
}
