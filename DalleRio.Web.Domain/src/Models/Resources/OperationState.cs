/*
 * Lists operation states from Init to Deleting; numbering starts at 1, so an unset value of 0
 * matches no member.
 */
namespace DalleRio.Web.Domain.Models.Resources;

public enum OperationState
{
    Init = 1,
    Normal = 2,
    FinancialWarning = 3,
    FinancialFatal = 4,
    FinancialLocked = 5,
    ManualOverridden = 6,
    Terminating = 7,
    Terminated = 8,
    Deleting = 9
}
