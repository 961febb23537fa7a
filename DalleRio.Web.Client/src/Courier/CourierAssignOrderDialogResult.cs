/*
 * Holds what the courier assignment dialog returns on close: the courier, the selected external
 * order ids, and the chosen action.
 */
using DalleRio.Web.Domain.Models.Views;

namespace DalleRio.Web.Client.Pages.Courier;

internal class CourierAssignOrderDialogResult
{
    public CourierViewModel Courier { get; set; }
    
    /// <summary>
    /// The dialog fills this with an unmaterialized Select over its selected-orders list, so the
    /// ids are read when enumerated.
    /// </summary>
    public IEnumerable<Guid> OrderIds { get; set; }
    
    public CourierAssignOrderDialogAction Action { get; set; }
}
