/*
 * Eight integration states numbered implicitly, from WaitingForSetup at 0 to Disabled at 7.
 */
namespace DalleRio.Web.Domain.Enums
{
    public enum DataWarehouseIntegrationStatus
    {
        WaitingForSetup,
        Setup,
        UserCreated,
        Enabled,
        WaitingForCleanUp,
        CleanUp,
        FirewallCleaned,
        Disabled
    }
}
