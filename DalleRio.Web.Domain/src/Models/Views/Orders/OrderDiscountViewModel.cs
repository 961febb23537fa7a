using DalleRio.Web.Domain.Models.Resources.Order;
using FluentValidation;

namespace DalleRio.Web.Domain.Models.Views.Orders
{
    /// <summary>
    /// Adds the batch the discount was given in and the nested validator to the base discount.
    /// </summary>
    public class OrderDiscountViewModel : OrderDiscount
    {
        public int BatchIndex { get; set; }

        /// <summary>
        /// Validator
        /// </summary>
        public class ViewModelValidator : AbstractValidator<OrderDiscountViewModel>
        {
            public ViewModelValidator()
            {
                // Applies the base OrderDiscount rules, so both types keep the same checks.
                this.RuleFor(i => i).NotNull().SetValidator(new Validator());
            }
        }
    }
}
