/*
 * Represents one entry in a customer's loyalty points ledger for a store, and validates it by
 * entry type. Accretions add positive points and must state how many are available. Reductions,
 * deletions, expirations and cancellations carry negative points, while reduction cancellations
 * carry positive points. Deletion, expiration, cancellation and reduction-cancellation entries
 * must be Acknowledged. Expirations and both kinds of cancellation must name a parent entry.
 */
using DalleRio.Application.Resources;
using FluentValidation;

namespace DalleRio.Web.Domain.Models.Resources.Loyalty;

public class LoyaltyLedger : IOwnedResource, IAuditableEntity
{
    public Guid Id { get; set; }

    public Guid? ParentId { get; set; }

    public Guid? OrderId { get; set; }

    public Guid StoreId { get; set; }

    public Guid LoyaltyCustomerId { get; set; }

    public long Etag { get; set; }

    public DateTime CreatedAt { get; set; }

    public DateTime? ExpiresAt { get; set; }

    public LoyaltyLedgerStates Status { get; set; }

    public LoyaltyLedgerTypes Type { get; set; }

    public string Description { get; set; }

    public int Points { get; set; }

    public int? AvailablePoints { get; set; }

    public class Validator : AbstractValidator<LoyaltyLedger>
    {
        public Validator()
        {
            // Only Reduction entries need a description; every other type may leave it null or
            // empty.
            RuleFor(i => i.Description)
                .NotNull()
                .NotEmpty()
                .When(i => i.Type == LoyaltyLedgerTypes.Reduction)
                .WithMessage("You must add a description you want to add a reduction or deletion ledger item");

            // The When covers the whole chain, so AvailablePoints is unchecked for other types.
            // For an accretion with Points 50, values 0 to 50 pass, while null, -1 and 51 fail.
            RuleFor(i => i.AvailablePoints)
                .NotNull()
                .LessThanOrEqualTo(i => i.Points)
                .GreaterThanOrEqualTo(0)
                .When(i => i.Type == LoyaltyLedgerTypes.Accretion)
                .WithMessage("You must specify the AvailablePoints when you want to add a accretion ledger item");

            // An accretion of 0 points fails.
            When(i => i.Type == LoyaltyLedgerTypes.Accretion, () =>
                RuleFor(i => i.Points)
                    .GreaterThan(0)
            );

            // These types must lower the balance. For example, an expiration of -20 passes and one
            // of 0 fails.
            When(i => i.Type.IsAnyOf(LoyaltyLedgerTypes.Reduction, LoyaltyLedgerTypes.Deletion, LoyaltyLedgerTypes.Expiration, LoyaltyLedgerTypes.Cancellation), () =>
                RuleFor(i => i.Points)
                    .LessThan(0)
            );

            // A reduction cancellation must be positive, the opposite sign to the reduction types
            // above.
            When(i => i.Type.IsAnyOf(LoyaltyLedgerTypes.ReductionCancellation), () =>
                RuleFor(i => i.Points)
                    .GreaterThan(0)
            );

            // Reduction and Accretion entries may hold any status. The four listed types must
            // already be Acknowledged.
            RuleFor(i => i.Status)
                .Equal(LoyaltyLedgerStates.Acknowledged)
                .When(i => i.Type.IsAnyOf(LoyaltyLedgerTypes.Deletion,
                    LoyaltyLedgerTypes.Expiration,
                    LoyaltyLedgerTypes.Cancellation,
                    LoyaltyLedgerTypes.ReductionCancellation))
                .WithMessage("Status must be Acknowledged when you want to add/update a cancellation, deletion or expiration ledger item");

            // Deletion is left out here, so only expirations and the two cancellation types need a
            // parent.
            RuleFor(i => i.ParentId)
                .NotNull()
                .When(i => i.Type.IsAnyOf(LoyaltyLedgerTypes.Expiration,
                    LoyaltyLedgerTypes.Cancellation,
                    LoyaltyLedgerTypes.ReductionCancellation))
                .WithMessage("You must specify a parent when you want to add expiration or cancellation ledger item");
        }
    }
}
