using Microsoft.AspNetCore.Components;

namespace DalleRio.Web.Components.Store.KPIs.ManagementReport.KPIManagementViewPages
{
    public partial class RevenuePerSource
    {
    }
}
