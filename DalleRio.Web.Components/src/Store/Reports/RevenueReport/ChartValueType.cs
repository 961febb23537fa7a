/*
 * Picks the measure a revenue chart plots: revenue or the number of orders.
 */
namespace DalleRio.Web.Components.Store.Reports.RevenueReport;

public enum ChartValueType
{
    Revenue,
    OrderCount
}
