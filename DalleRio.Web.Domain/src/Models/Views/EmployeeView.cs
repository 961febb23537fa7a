/*
 * Holds employee data: roles, shifts, wallet transactions, driver license and a list of stores,
 * where StoreView gives each store's id and name. IsOnShift reports true when any shift lacks an
 * end. The balance nets deposits and paid orders against withdrawals and cancelled paid orders.
 */
using DalleRio.Application.Authorization.Roles;
using DalleRio.Web.Domain.Models.Views;

namespace DalleRio.Web.Domain.Models.Views
{
    public class StoreView
    {
        public Guid Id { get; set; }
        public string? Name { get; set; }
    }

    public class EmployeeView
    {
        public Guid Id { get; set; }

        public string? FirstName { get; set; }

        public string? SurName { get; set; }

        public string Phone { get; set; }

        public ApplicationRoleTypes EmployeeType { get; set; }

        public ApplicationRoleTypes PrimaryRole { get; set; }

        public ApplicationRoleTypes? SecondaryEmployeeType { get; set; }

        public List<ShiftDetailViewModel> Shifts { get; set; } = new();

        /// <summary>
        /// Defaults to false, so a new instance is inactive until set.
        /// </summary>
        public bool IsActive { get; set; } = false;

        public List<WalletDetailViewModel> Wallets { get; set; } = new();

        public bool IsOnShift()
        {
            return this.Shifts?.Any(x => x.ShiftEnd == null) ?? false;
        }

        public string FullName()
        {
            return this.FirstName + " " + this.SurName;
        }

        public decimal GetOpenBalance()
        {
            // Example: a 100 deposit and a 20 cancelled paid order leave 80, so HasOpenBalance is
            // true. A result of 0 or less makes it false.
            var cashIn = this.Wallets.Where(x => new[] { TransactionTypes.Deposit, TransactionTypes.PayOrder }.Contains(x.TransactionType)).Sum(x => x.Amount);
            var cashOut = this.Wallets.Where(x => new[] { TransactionTypes.Withdraw, TransactionTypes.CancelPaidOrder }.Contains(x.TransactionType)).Sum(x => x.Amount);

            return cashIn - cashOut;
        }

        public bool HasOpenBalance()
        {
            return GetOpenBalance() > 0;
        }

        public DriverLicenses DriverLicense { get; set; }

        public List<StoreView>? StoresInfo { get; set; }
    }
}
