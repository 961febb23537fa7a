/*
 * Describes one loyalty points rule and the FluentValidation checks it must pass, where which
 * checks apply depends on Type.
 */
using DalleRio.Application;
using FluentValidation;
using System.Collections.Generic;

namespace DalleRio.Web.Domain.Settings.Loyalty.Models
{
    public class AccretionRule
    {
        public RuleTypes Type { get; set; }

        public RoundingStrategies? RoundingStrategy { get; set; }

        public int Points { get; set; }

        public decimal? Value { get; set; }

        public List<int>? ClientIdentifiers { get; set; }

        public bool Active { get; set; }

        public class Validator : AbstractValidator<AccretionRule>
        {
            public Validator()
            {
                // The When condition covers both NotNull and GreaterThan: for OrderAmount, a Value
                // of null or 0 fails and 2.5 passes, while other types skip the Value and
                // RoundingStrategy checks.
                RuleFor(i => i.Value).NotNull().GreaterThan(0)
                    .When(i => i.Type == RuleTypes.OrderAmount);

                RuleFor(i => i.RoundingStrategy).NotNull()
                    .When(i => i.Type == RuleTypes.OrderAmount);

                // A null list passes untouched, an empty list fails with the message below, and
                // [4] passes; Points and Active are never checked.
                RuleFor(i => i.ClientIdentifiers)
                    .NotEmpty().When(i => i.ClientIdentifiers.IsNotNull())
                    .WithMessage("Please provide some client identifiers, or set the property to null if you want to include all");
            }
        }
    }
}
