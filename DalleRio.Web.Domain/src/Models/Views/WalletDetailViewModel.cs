/*
 * Holds one employee wallet entry tied to a store and a shift: its amount, transaction and payment
 * types, token, time and optional extra info. StoreEmployeeListViewModel adds or subtracts Amount
 * depending on TransactionType.
 */
namespace DalleRio.Web.Domain.Models.Views
{
    public class WalletDetailViewModel
    {
        public Guid Id { get; set; }
        public Guid EmployeeId { get; set; }
        public Guid StoreId { get; set; }
        public Guid ShiftId { get; set; }
        public decimal Amount { get; set; }
        public TransactionTypes TransactionType { get; set; }
        public Guid LookupToken { get; set; }
        public DateTime CreatedAt { get; set; }
        public PaymentTypes PaymentType { get; set; }
        public string? ExtraInfo { get; set; }
    }
}
