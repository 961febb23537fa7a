/*
 * Collects the input for creating one gift card or many. GetGiftCardCreateType picks single or
 * bulk from NumberOfGiftCard, and the nested validator switches its rules on that result. A single
 * card needs a Code, while bulk creation needs a character type and a code length from 5 to 10.
 * StoreId is required in both cases.
 */
using DalleRio.Web.Domain.Enums.GiftCards;
using FluentValidation;

namespace DalleRio.Web.Domain.Models.Views.GiftCards;

public class CreateGiftCardViewModel
{
    public CreateGiftCardViewModel()
    {

    }

    #region SINGLE

    // Single
    public string Code { get; set; }

    #endregion

    #region COMMON

    // Common
    public decimal InitialAmount { get; set; }

    public Guid? StoreId { get; set; }

    public List<Guid> Stores { get; set; }

    public DateTime? ExpireAt { get; set; }

    public int ValidityPeriodInMonths { get; set; }

    public int ValidityPeriodInDays { get; set; }

    public int? NumberOfGiftCard { get; set; }

    public int? NumberOfCharacters { get; set; }

    public GiftCardCodeCharacterTypes? GiftCardCodeCharacter { get; set; }

    public GiftCardValidityTypes? ValidityType { get; set; }

    public GiftCardActivationModeTypes? ActivationModeType { get; set; }

    public GiftCardTransactionSourceTypes TransactionSource { get; set; }

    public string CdnKey { get; set; }

    #endregion

    #region HELPER

    /// <summary>
    /// Null, zero, one and negative counts all give Single; for example, 2 gives Bulk.
    /// </summary>
    public GiftCardCreateType GetGiftCardCreateType()
    {
        return NumberOfGiftCard is null or <= 1
            ? GiftCardCreateType.Single
            : GiftCardCreateType.Bulk;
    }

    #endregion

    public class Validator : AbstractValidator<CreateGiftCardViewModel>
    {
        public Validator()
        {
            RuleFor(i => i.InitialAmount).NotNull();
           
            // Bulk
            RuleFor(vm => vm.GiftCardCodeCharacter)
                .NotNull()
                .When(vm => vm.GetGiftCardCreateType() == GiftCardCreateType.Bulk)
                .WithMessage("GiftCardCodeCharacter is required when Number of Gift Cards is greater than 1.");

            // Single
            RuleFor(vm => vm.Code).NotEmpty()
                .When(vm => vm.GetGiftCardCreateType() == GiftCardCreateType.Single)
                .WithMessage("Code is required when Number of Gift Cards is 1 or less.");

            // Bulk
            RuleFor(vm => vm.NumberOfCharacters)
                .InclusiveBetween(5, 10)
                .When(vm => vm.GetGiftCardCreateType() == GiftCardCreateType.Bulk)
                .WithMessage("Number of characters must be between 5 and 10.");
            
            // Applies to single and bulk creation alike; the Stores list has no rule.
            RuleFor(i => i.StoreId).NotNull();
        }
    }
}
