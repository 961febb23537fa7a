/*
 * Holds employee data for day closure, namely names, shifts, wallet transactions and current
 * shift. It adds helpers that check for an open shift and compute the wallet balance.
 */
namespace DalleRio.Web.Domain.Models.Views
{
    public class DayClosureEmployeeListViewModel
    {
        public Guid Id { get; set; }
        public string FirstName { get; set; }

        public string SurName { get; set; }

        public List<ShiftDetailViewModel> Shifts { get; set; } = new();

        public List<WalletDetailViewModel> Wallets { get; set; } = new();

        public ShiftDetailViewModel? CurrentShift { get; set; } = new();

        public bool IsOnShift() 
        { 
            // An employee counts as on shift when any shift has no end. A null Shifts list yields
            // false.
            return this.Shifts?.Any(x => x.ShiftEnd == null) ?? false;
        }

        public string FullName()
        {
            return this.FirstName + " " + this.SurName;
        }

        public bool HasOpenBalance()
        {
            return GetOpenBalance() > 0;
        }

        public decimal GetOpenBalance()
        {
            // Example: a 50 deposit, a 30 paid order and a 20 withdrawal give 80 - 20 = 60. Any
            // other transaction type is ignored.
            var cashIn = this.Wallets.Where(x => new[] { TransactionTypes.Deposit, TransactionTypes.PayOrder }.Contains(x.TransactionType)).Sum(x => x.Amount);
            var cashOut = this.Wallets.Where(x => new[] { TransactionTypes.Withdraw, TransactionTypes.CancelPaidOrder }.Contains(x.TransactionType)).Sum(x => x.Amount);

            return cashIn - cashOut;
        }
    }
}
