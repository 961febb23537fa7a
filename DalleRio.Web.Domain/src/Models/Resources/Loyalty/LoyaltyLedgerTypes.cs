/*
 * Lists loyalty ledger entry types: accretions and reductions, their cancellations, deletion,
 * expiration, and administrative accretions and reductions.
 */
namespace DalleRio.Web.Domain.Models.Resources.Loyalty;

public enum LoyaltyLedgerTypes
{
    Accretion = 0,
    AccretionNotEligible = 1,
    Reduction = 2,
    ReductionCancellation = 3,
    Cancellation = 4,
    Deletion = 5,
    Expiration = 6,
    AdministrativeAccretion = 7,
    AdministrativeReduction = 8
}
