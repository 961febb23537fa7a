/*
 * Holds a loyalty customer's email and active flag. The validator requires a well-formed,
 * non-empty email of at most 1000 characters.
 */
using FluentValidation;

namespace DalleRio.Web.Domain.Models.Resources.Loyalty;

public class LoyaltyCustomerBase
{
    public string Email { get; set; }

    public bool Active { get; set; }

    public class Validator : AbstractValidator<LoyaltyCustomerBase>
    {
        public Validator()
        {
            RuleFor(i => i.Email)
                .NotNull()
                .NotEmpty()
                .EmailAddress()
                .MaximumLength(1000);
        }
    }
}
