/*
 * Eleven audience selection kinds, numbered implicitly 0 to 10 with LostCustomers as the default;
 * inserting a member renumbers all later ones.
 */
namespace DalleRio.Web.Domain.Enums;

public enum AudienceTargetingSelectionTypes
{
    LostCustomers,
    VeryImportantCustomersNumberOfOrders,
    VeryImportantCustomersAverageOrderValue,
    VeryImportantCustomersHighestOrderValue,
    CustomersPerProvider,
    AllCustomersWithEmailAddress,
    AllCustomersWithMobileNumbers,
    CustomersWithLateOrders,
    ZipCodeNumberOfOrders,
    ZipCodeHighestRevenue,
    Custom
}
