/*
 * One restaurant order line: item names, kitchen and printing flags, per-unit and line prices each
 * split into total, ex-tax and tax parts, tax data, position, locking and audit fields. The nested
 * validator bounds text lengths and decimal precision and requires a positive quantity; it does
 * not check that the price parts add up or that the line price equals unit price times quantity.
 */
using FluentValidation;
using DalleRio.Application.Resources;

namespace DalleRio.Web.Domain.Models.Resources.Order.Restaurant;

public class RestaurantOrderLine : IOwnedResource
{
    public Guid Id { get; set; }
    public Guid OrderId { get; set; }
    public Guid WaiterId { get; set; }
    public string Name { get; set; } = null!;
    public string? KitchenReceiptText { get; set; }
    public string? GroupName { get; set; }
    public string? SubGroupName { get; set; }
    public string? ItemComment { get; set; }
    public int Course { get; set; }
    public bool IsPrinted { get; set; }
    public bool IsCompletedKitchenScreen { get; set; }
    public decimal LinePrice { get; set; }
    public decimal LinePriceExTax { get; set; }
    public decimal LinePriceTax { get; set; }
    public decimal Price { get; set; }
    public decimal PriceExTax { get; set; }
    public decimal PriceTax { get; set; }
    public int Quantity { get; set; }
    public int LinePosition { get; set; }
    public decimal TaxPercentage { get; set; }
    public string TaxName { get; set; }= null!;
    public bool Immutable { get; set; }
    public string? PublicId { get; set; }
    public Guid? BusinessCaseId { get; set; }
    public Guid? DayClosureId { get; set; }
    public int? LockStatus { get; set; }
    public bool PrintIndividualKitchenReceipt { get; set; }
    public OrderLineTypes OrderLineType { get; set; }
    public string? CreatedBy { get; set; }
    public DateTime CreatedAt { get; set; }
    public string? LastModifiedBy { get; set; }
    public DateTime? LastModifiedAt { get; set; }
    public DateTime? CompletedAt { get; set; }
    public long Etag { get; set; }

    public class Validator : AbstractValidator<RestaurantOrderLine>
    {
        public Validator()
        {
            RuleFor(i => i.OrderId).NotNull().NotEmpty();
            RuleFor(i => i.Name).NotNull().NotEmpty().MaximumLength(100);
            // Length rules pass on null, so both group names are optional.
            RuleFor(i => i.GroupName).MaximumLength(100);
            RuleFor(i => i.SubGroupName).MaximumLength(100);
            // PrecisionScale(14, 6, false) allows at most 14 digits with at most 6 after the
            // point, so at most 8 before it: 12345678.123456 passes, 123456789.5 fails. With
            // trailing zeros counted, 1.5000000 fails because its scale is 7.
            RuleFor(i => i.LinePrice).PrecisionScale(14, 6, false);
            RuleFor(i => i.LinePriceExTax).PrecisionScale(14, 6, false);
            RuleFor(i => i.LinePriceTax).PrecisionScale(14, 6, false);
            RuleFor(i => i.Price).PrecisionScale(14, 6, false);
            RuleFor(i => i.PriceExTax).PrecisionScale(14, 6, false);
            RuleFor(i => i.PriceTax).PrecisionScale(14, 6, false);
            // Zero or negative quantities fail.
            RuleFor(i => i.Quantity).GreaterThan(0);
            // A tax percentage of 0 passes; negatives fail.
            RuleFor(i => i.TaxPercentage).PrecisionScale(14, 6, false).GreaterThanOrEqualTo(decimal.Zero);
            RuleFor(i => i.TaxName).NotNull().NotEmpty().MaximumLength(50);
        }
    }
}
