/*
 * Loyalty accretion request for an order amount at a store and client identifier, with nested
 * FluentValidation rules.
 */
using FluentValidation;
using DalleRio.Application.Resources;

namespace DalleRio.Web.Domain.Models.Resources.Loyalty;

public class AccretionRequest
{
    public Guid StoreId { get; set; }
    public decimal OrderAmount { get; set; }
    public int ClientIdentifier { get; set; }
    public string Description { get; set; } = null!;

    public class Validator : AbstractValidator<AccretionRequest>
    {
        public Validator()
        {
            RuleFor(i => i.StoreId).NotEmpty();
            // NotEmpty rejects null, empty and whitespace-only text.
            RuleFor(i => i.Description).NotEmpty();
            // GreaterThan excludes zero: 0.00 fails, 0.01 passes and negatives fail.
            RuleFor(i => i.OrderAmount).GreaterThan(decimal.Zero);
            RuleFor(i => i.ClientIdentifier).GreaterThan(0);
        }
    }
}
