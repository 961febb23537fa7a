/*
 * Carries a gift card reservation amount, store and source, with a nested FluentValidation
 * validator.
 */
using DalleRio.Web.Domain.Enums.GiftCards;
using FluentValidation;

namespace DalleRio.Web.Domain.Models.Views.GiftCards;

public class CreateGiftCardReservationRequest
{
    public decimal Amount { get; set; }
    
    public Guid StoreId { get; set; }
    
    public GiftCardTransactionSourceTypes TransactionSource { get; set; }
    
    public class Validator : AbstractValidator<CreateGiftCardReservationRequest>
    {
        public Validator()
        {
            // Zero and negative amounts both fail.
            RuleFor(i => i.Amount).GreaterThan(0);
            // Guid.Empty fails as well as a missing value.
            RuleFor(i => i.StoreId).NotEmpty();
        }
    }
}
