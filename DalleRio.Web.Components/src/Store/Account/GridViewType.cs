namespace DalleRio.Web.Components.Store.Account;

/// <summary>
/// What the account page lists below the figures: the employee's recent shifts or the orders
/// they delivered.
/// </summary>
public enum GridViewType
{
    RecentWorkShifts,
    RecentOrderDelivered
}
