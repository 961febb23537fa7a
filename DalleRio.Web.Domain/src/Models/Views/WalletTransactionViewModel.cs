/*
 * Holds the input for one wallet transaction of an employee: its type, amount and a close flag.
 */
using System;
using DalleRio.Web.Domain.Models.Resources;

namespace DalleRio.Web.Domain.Models.Views
{
    public class WalletTransactionViewModel
    {
        public Guid EmployeeId { get; set; }
        public TransactionTypes Type { get; set; }
        public decimal Amount { get; set; }
        public bool Close { get; set; }
    }
}
