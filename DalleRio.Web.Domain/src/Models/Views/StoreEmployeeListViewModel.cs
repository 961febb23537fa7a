/*
 * Gathers a store employee's shifts, wallet entries, trips, roles, state and last known location
 * for an employee list. It derives whether the employee is on shift, a display name and an open
 * balance, all computed from the lists it holds.
 */
using DalleRio.Application.Authorization.Roles;
using DalleRio.Web.Domain.Enums;

namespace DalleRio.Web.Domain.Models.Views
{
    public class StoreEmployeeListViewModel
    {
        public List<ShiftDetailViewModel>? Shifts { get; set; } = new();
        public List<WalletDetailViewModel>? Wallets { get; set; } = new();
        public ShiftDetailViewModel CurrentShift { get; set; } = new();
        public Guid Id { get; set; }
        public string FirstName { get; set; }
        public string SurName { get; set; }
        public string? Phone { get; set; }
        public string EmployeeNumber { get; set; }
        public ApplicationRoleTypes EmployeeType { get; set; }
        public List<TripDetailViewModel> Trips { get; set; } = new();
        public EmployeeState State { get; set; }

        public ApplicationRoleTypes PrimairyRole { get; set; }
        public ApplicationRoleTypes? SecondaryEmployeeType { get; set; }

        public int Color { get; set; }
        public bool IsActive { get; set; }

        public DriverLicenses DriverLicense { get; set; }

        public decimal Lat { get; set; }
        public decimal Long { get; set; }
        public DateTime? LocationLastUpdated { get; set; }

        /// <summary>
        /// Only a shift with no ShiftEnd counts as open; a null Shifts list gives false.
        /// </summary>
        public bool IsOnShift()
        {
            return Shifts?.Any(x => x.ShiftEnd is null) ?? false;
        }

        /// <summary>
        /// C# string concatenation turns a null part into an empty string, so a missing surname
        /// gives the first name followed by a space.
        /// </summary>
        public string FullName()
        {
            return FirstName + " " + SurName;
        }

        /// <summary>
        /// Deposit and PayOrder entries add to the balance, while Withdraw and CancelPaidOrder
        /// entries subtract; any other transaction type is ignored. For example, a deposit of 50, a
        /// paid order of 20 and a withdrawal of 30 give 50 + 20 − 30 = 40.
        /// </summary>
        public decimal GetOpenBalance()
        {
            var addition = Wallets.Where(x => new[] {TransactionTypes.Deposit, TransactionTypes.PayOrder}.Contains(x.TransactionType)).Sum(x => x.Amount);
            var subtraction = Wallets.Where(x => new[] {TransactionTypes.Withdraw, TransactionTypes.CancelPaidOrder}.Contains(x.TransactionType)).Sum(x => x.Amount);
            return addition - subtraction;
        }

        /// <summary>
        /// Only a balance strictly above zero counts, so a zero or negative balance gives false.
        /// </summary>
        public bool HasOpenBalance()
        {
            var openBalance = GetOpenBalance();
            return openBalance > 0;
        }
    }
}
