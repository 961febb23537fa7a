/*
 * Holds one store cash statement entry with amounts before and after tax, a tax list kept as a
 * string and an optional day-closure link. The nested validator checks the store id, the two
 * amounts and the description, and no rule ties AmountIncTax to AmountExTax.
 */
using FluentValidation;
using DalleRio.Application.Resources;
using DalleRio.Web.Domain.Enums;

namespace DalleRio.Web.Domain.Models.Resources;

public class DayClosureCashStatement : IOwnedResource
{
    public Guid Id { get; set; }

    public DateTime CreatedAt { get; set; }

    public long Etag { get; set; }

    public Guid StoreId { get; set; }

    public DayClosureCashStatementTypes Type { get; set; }

    public DayClosureCashStatementLedgerTypes LedgerType { get; set; }

    public decimal AmountExTax { get; set; }

    public string TaxList { get; set; } = null!;

    public decimal AmountIncTax { get; set; }

    public DateTime ReceiptDateTime { get; set; }

    public string Description { get; set; } = null!;

    public Guid? DayClosureId { get; set; }

    public LockStatus LockStatus { get; set; }

    public class Validator : AbstractValidator<DayClosureCashStatement>
    {

        public Validator()
        {
            RuleFor(i => i.StoreId).NotNull().NotEmpty();
            // PrecisionScale(9, 3, true) allows at most 3 decimals and 9 digits in all, so 6
            // before the point; trailing zeros are ignored, so 12.500 counts as 12.5 and passes.
            RuleFor(i => i.AmountExTax).PrecisionScale(9, 3, true);
            RuleFor(i => i.AmountIncTax).PrecisionScale(9, 3, true);
            RuleFor(i => i.Description).NotNull().NotEmpty().MaximumLength(150);
        }
    }
}
