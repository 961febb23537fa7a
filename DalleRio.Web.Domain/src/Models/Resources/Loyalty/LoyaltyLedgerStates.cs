/*
 * Marks a loyalty ledger entry as Pending (0) or Acknowledged (1), so an unset field reads as
 * Pending.
 */
namespace DalleRio.Web.Domain.Models.Resources.Loyalty;

public enum LoyaltyLedgerStates
{
    Pending = 0,
    Acknowledged = 1,
}
