/*
 * Data holder for screen setup choices: grid row and column counts, four feature switches that
 * start off, and a station filter type.
 */
using DalleRio.Web.Domain.Enums;

namespace DalleRio.Web.Client.Pages.Kitchen;

public class ScreenSetupDialogModel
{
    public int RowCount { get; set; }

    public int ColmnCount { get; set; }

    public bool MarkProductsAsComplete { get; set; } = false;

    public bool TimeTheKitchenOrders { get; set; } = false;

    public bool PrintCustomerReceipt { get; set; } = false;

    public bool KitchenSync { get; set; } = false;

    /// <summary>
    /// With no initializer, this starts at the enum's zero value.
    /// </summary>
    public KitchenStationFilterType KitchenStationFilterType { get; set; }
}
