/*
 * Roles as single-bit flags, so any set of roles fits in one long value.
 */
namespace DalleRio.Application.Authorization.Roles;

/// <summary>
/// The roles of an employee or user; an employee may hold several at once.
/// </summary>
[Flags]
public enum ApplicationRoleTypes : long
{
    /// <summary>
    /// Roles combine with |, so Cashier | Waiter is 131072 + 2097152 = 2228224, and
    /// HasFlag(Cashier) on it is true.
    /// </summary>
    Administrator = 1L << 0,
    Admin = 1L << 1,
    ApplicationAdministratorRole = 1L << 2,
    SystemAdmin = 1L << 3,
    SystemManagement = 1L << 4,
    SystemSupport = 1L << 5,
    OrganisationOwner = 1L << 6,
    OrganisationManager = 1L << 7,
    StoreOwner = 1L << 8,
    StoreAdmin = 1L << 9,
    StoreManager = 1L << 10,
    Manager = 1L << 11,
    VirtualManager = 1L << 12,
    FinancialManager = 1L << 13,
    MenagerBackOffice = 1L << 14,
    AccountingTreasury = 1L << 15,
    Planner = 1L << 16,
    Cashier = 1L << 17,
    SlotCashier = 1L << 18,
    Counter = 1L << 19,
    Service = 1L << 20,
    Waiter = 1L << 21,
    BarTender = 1L << 22,
    HostPromoter = 1L << 23,
    Chef = 1L << 24,
    Baker = 1L << 25,
    Kitchen = 1L << 26,
    KitchenEmployee = 1L << 27,
    Courier = 1L << 28,
    CourierDriver = 1L << 29,
    Driver = 1L << 30,
    /// <summary>
    /// From bit 31 on, the shift must be on the long 1L. An int 1 &lt;&lt; 31 would be negative
    /// instead.
    /// </summary>
    DeliverySpecialist = 1L << 31,
    SalesAssociate = 1L << 32,
    SalesClerk = 1L << 33,
    StockManager = 1L << 34,
    SafeEmployee = 1L << 35,
    TableGameManager = 1L << 36,
    Dealer = 1L << 37,
    Installer = 1L << 38,
    Kiosk = 1L << 39,
    Digital = 1L << 40,
    DalleRioLegacy = 1L << 41,
    Explicit = 1L << 42,
    /// <summary>
    /// Bits 44 to 62 are still free; bit 63 would make the value negative.
    /// </summary>
    Other = 1L << 43
}
