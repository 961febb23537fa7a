/*
 * Holds a flexible reward flow's menu, name, reward items and account creation type, with
 * validation rules for each of them except the account creation type.
 */
using FluentValidation;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalleRio.Web.Domain.Settings.Loyalty.Models
{
    public class FlexibleRewardFlowConfiguration
    {
        public Guid MenuId { get; set; }

        public string Name { get; set; }

        public IEnumerable<RewardItem> RewardItems { get; set; }

        public UserAccountCreationTypes UserAccountCreationType { get; set; }

        public class Validator : AbstractValidator<FlexibleRewardFlowConfiguration>
        {
            public Validator()
            {
                // Guid.Empty fails only when RewardItems has at least one element; null or empty
                // items leave MenuId unchecked.
                RuleFor(i => i.MenuId).NotEmpty()
                    .When(i => i.RewardItems?.Any() is true);

                // Only spaces are stripped: null and "   " fail, while a lone tab passes.
                RuleFor(i => i.Name).Must(x => x?.Replace(" ", string.Empty).Length > 0);
                RuleFor(i => i.RewardItems).NotNull();
                RuleForEach(i => i.RewardItems).SetValidator(new RewardItem.Validator());
            }
        }
    }
}
