/*
 * Names, in nested static classes by area, every claim the program grants. Each is one shared
 * instance built once, given only its type, so its value is the default "true".
 */
namespace DalleRio.Application.Authorization.Claims;

/// <summary>
/// The claims that grant access to the program's modules and actions.
/// </summary>
public static class ApplicationClaims
{
    public static class Finance
    {
        /// <summary>
        /// Every type string starts with the path of its enclosing classes in lower case:
        /// Finance.Employee.Mutation is "finance.employee.mutation" and Order.Status.Downgrade is
        /// "order.status.downgrade". A string can therefore be traced back to where it is declared.
        /// </summary>
        public static readonly ApplicationClaim Reports = new("finance.reports");
        public static readonly ApplicationClaim ReportsExport = new("finance.reports.export");
        public static readonly ApplicationClaim DayClosure = new("finance.dayclosure");
        public static readonly ApplicationClaim ManuallyOpenDrawer = new("finance.manuallyopendrawer");

        public static class Employee
        {
            public static readonly ApplicationClaim Mutation = new("finance.employee.mutation");
            public static readonly ApplicationClaim MutationWallet = new("finance.employee.mutationwallet");
        }

        public static class Overrule
        {
            public static readonly ApplicationClaim DiscountSettings = new("finance.overrule.discountsettings");
        }
    }

    public static class Order
    {
        public static readonly ApplicationClaim Create = new("order.create");
        public static readonly ApplicationClaim Edit = new("order.edit");
        public static readonly ApplicationClaim Complete = new("order.complete");
        public static readonly ApplicationClaim Cancel = new("order.cancel");

        public static class Status
        {
            public static readonly ApplicationClaim Downgrade = new("order.status.downgrade");
        }
    }

    public static class Modules
    {
        public static readonly ApplicationClaim Kitchen = new("modules.kitchen");
        public static readonly ApplicationClaim Delivery = new("modules.delivery");
    }

    public static class Settings
    {
        public static readonly ApplicationClaim Store = new("settings.store");
    }

    /// <summary>
    /// Inside ApplicationClaims this nested class hides the System namespace, so code added here
    /// that names a System type needs the global:: prefix.
    /// </summary>
    public static class System
    {
        public static class User
        {
            public static readonly ApplicationClaim IsDalleRioEmployee = new("system.user.isdallerioemployee");
            public static readonly ApplicationClaim ManageDalleRioUser = new("system.user.managedalleriouser");
        }
    }
}
