using FluentValidation;
using DalleRio.Application.Resources;
using DalleRio.Web.Domain.Enums;

namespace DalleRio.Web.Domain.Models.Resources;

public class WalletLedger : IResource
{
    public Guid Id { get; set; }
    public Guid EmployeeId { get; set; }
    public Guid StoreId { get; set; }
    public Guid ShiftId { get; set; }
    public Guid? DayClosureId { get; set; }
    public LockStatus LockStatus { get; set; }
    public decimal Amount { get; set; }
    public TransactionTypes TransactionType { get; set; }
    public Guid LookupToken { get; set; }
    public DateTime CreatedAt { get; set; }
    public PaymentTypes PaymentType { get; set; }
    public string ExtraInfo { get; set; } = null!;

    /// <summary>
    /// Amount is never negative by the validator, so the sign comes only from the type: Deposit
    /// and PayOrder add, every other type subtracts, e.g. Amount 12.50 as a payout gives -12.50.
    /// </summary>
    public decimal Value =>TransactionType is TransactionTypes.Deposit or TransactionTypes.PayOrder ? Amount : -Amount;

    public class Validator : AbstractValidator<WalletLedger>
    {
        public Validator()
        {
            RuleFor(i => i.EmployeeId).NotNull().NotEmpty();
            RuleFor(i => i.StoreId).NotNull().NotEmpty();
            RuleFor(i => i.ShiftId).NotNull().NotEmpty();
            // Zero amounts pass, so zero-value entries can exist.
            RuleFor(i => i.Amount).GreaterThanOrEqualTo(0);
            RuleFor(i => i.ExtraInfo).MaximumLength(300);
        }
    }
}
