/*
 * Extends an order line with nested choice lines and discounts, and validates the line, each
 * choice and each discount.
 */
using System.Collections.Generic;
using DalleRio.Web.Domain.Models.Resources.Order;
using FluentValidation;

namespace DalleRio.Web.Domain.Models.Views.Orders
{
    public class OrderLineViewModel : OrderLine
    {
        public List<OrderLineViewModel> Choices { get; set; }
        /// <summary>
        /// Discounts
        /// </summary>
        public List<OrderDiscountViewModel> Discounts { get; set; }

        /// <summary>
        /// Validator
        /// </summary>
        public class ViewModelValidator : AbstractValidator<OrderLineViewModel>
        {
            public ViewModelValidator()
            {
                this.RuleFor(i => i).NotNull().SetValidator(new Validator());
                // Choices use Validator rather than this ViewModelValidator, so this class adds no
                // rules for a choice's own choices or discounts.
                this.RuleForEach(i => i.Choices).SetValidator(new Validator());
                this.RuleForEach(i => i.Discounts).SetValidator(new OrderDiscountViewModel.ViewModelValidator());
            }
        }
    }
}
