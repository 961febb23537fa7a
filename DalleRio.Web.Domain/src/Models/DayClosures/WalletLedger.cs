/*
 * A wallet entry for an employee within a shift, with value, payment type, creation time, lookup
 * token and extra text.
 */
namespace DalleRio.Web.Domain.Models.DayClosures;

public class WalletLedger
{
    public Guid Id { get; set; }
    public Guid ShiftId { get; set; }
    public Guid EmployeeId { get; set; }
    public decimal Value { get; set; }
    public Guid LookupToken { get; set; }
    public DateTime CreatedAt { get; set; }
    public PaymentTypes PaymentType { get; set; }
    public string ExtraInfo { get; set; }
}
