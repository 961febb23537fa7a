/*
 * Asks to reserve loyalty points for a reward at a store. The validator requires a non-empty
 * reward and store id and at least one point.
 */
using FluentValidation;

namespace DalleRio.Web.Domain.Models.Resources.Loyalty.Reservations;

public class CreateLoyaltyPointsReservationRequest
{
    public Guid StoreId { get; set; }

    public int Points { get; set; }

    public string Reward { get; set; }

    public class Validator : AbstractValidator<CreateLoyaltyPointsReservationRequest>
    {
        public Validator()
        {
            RuleFor(i => i.Reward)
                .NotEmpty();

            RuleFor(i => i.StoreId)
                .NotEmpty();

            RuleFor(i => i.Points)
                .GreaterThan(0);
        }
    }
}
