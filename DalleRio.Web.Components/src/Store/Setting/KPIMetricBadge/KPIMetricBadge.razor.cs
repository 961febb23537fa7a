/*
 * Declares the inputs of a KPI metric badge component: a BunnyCDN public paths object and the KPI
 * metric type it is given.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;
using DalleRio.Application.Client.BunnyCDN;
using DalleRio.Web.Domain.Enums.KPIs;
using DalleRio.Application.Client.Components.Mud;

namespace DalleRio.Web.Components.Store.Setting.KPIMetricBadge;

public class KPIMetricBadgeBase : MudComponentBase
{
    [Parameter] public BunnyCDNPublicPaths BunnyCDNPublicPaths { get; set; }

    [Parameter] public KPIMetricTypes KPIMetricType { get; set; }
}
