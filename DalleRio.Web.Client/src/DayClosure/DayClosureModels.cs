/*
 * Plain view models for the day closure pages. CashStatementViewModel holds the summed cash
 * payments of the loaded orders and whether the cash statement dialog was confirmed.
 */
using DalleRio.Web.Domain.Enums;

namespace DalleRio.Web.Client.Pages.DayClosure
{
    public class DaViewModel
    {
        public string ProviderName { get; set; }
        public int Count { get; set; }
        public decimal Sales { get; set; }
        public decimal Tax { get; set; }
        public decimal Amount { get; set; }
    }

    public class ClockOutEmployeesViewModel
    { 
        public bool ClockIn { get; set; }

        public bool CourierChange { get; set; }
    }

    public class CashStatementViewModel
    {
        public decimal OrdersCashAmount { get; set; }

        public bool Completed { get; set; }
    }
}
