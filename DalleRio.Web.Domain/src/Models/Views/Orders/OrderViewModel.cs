/*
 * Extends an order with its payments, discounts and lines, and validates the order by passing each
 * part to that part's own validator.
 */
using System.Collections.Generic;
using DalleRio.Web.Domain.Models.Resources.Order;
using FluentValidation;

namespace DalleRio.Web.Domain.Models.Views.Orders
{
    public class OrderViewModel : Order
    {
        public IEnumerable<OrderPayment> Payments { get; set; }
        public IEnumerable<OrderDiscountViewModel> Discounts { get; set; }
        public IEnumerable<OrderLineViewModel> OrderLines { get; set; }

        /// <summary>
        /// Validator
        /// </summary>
        public class ViewModelValidator : AbstractValidator<OrderViewModel>
        {
            public ViewModelValidator()
            {
                this.RuleFor(i => i).NotNull().SetValidator(new Validator());
                this.RuleForEach(i => i.Payments).SetValidator(new OrderPayment.Validator());
                this.RuleForEach(i => i.Discounts).SetValidator(new OrderDiscountViewModel.ViewModelValidator());
                // Order lines are the only collection that must be non-null and non-empty;
                // payments and discounts get per-item rules only.
                this.RuleFor(i => i.OrderLines).NotNull().NotEmpty();
                // Each line goes through OrderLineViewModel's validator, which also checks that
                // line's choices and discounts.
                this.RuleForEach(i => i.OrderLines).SetValidator(new OrderLineViewModel.ViewModelValidator());
            }
        }
    }
}
