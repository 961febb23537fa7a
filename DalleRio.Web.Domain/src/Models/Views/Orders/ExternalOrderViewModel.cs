/*
 * Wraps an external order with its nested order and customer. Validation runs the inherited
 * Validator on the wrapper itself and OrderViewModel's validator on Order.
 */
using DalleRio.Web.Domain.Models.Resources.Order;
using FluentValidation;

namespace DalleRio.Web.Domain.Models.Views.Orders
{
    public class ExternalOrderViewModel : ExternalOrder
    {
        public OrderViewModel Order { get; set; }
        public Customer Customer { get; set; }

        /// <summary>
        /// Validator
        /// </summary>
        public class ViewModelValidator : AbstractValidator<ExternalOrderViewModel>
        {
            public ViewModelValidator()
            {
                this.RuleFor(i => i).NotNull().SetValidator(new Validator());
                // Order must be present; Customer has no rule, so a null customer passes
                // validation.
                this.RuleFor(i => i.Order).NotNull().SetValidator(new OrderViewModel.ViewModelValidator());
            }
        }
    }
}
