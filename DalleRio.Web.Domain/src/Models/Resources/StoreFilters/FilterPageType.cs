namespace DalleRio.Web.Domain.Models.Resources.StoreFilters;

/// <summary>
/// Hold the used filter during select or renew an order list page
/// </summary>
public enum FilterPageType
{
    /// <summary>
    /// The selected filter type for order list page
    /// </summary>
    OrderListPage = 1,
    /// <summary>
    /// The selected filter type for order map list page
    /// </summary>
    OrderMapListPage = 2
}
