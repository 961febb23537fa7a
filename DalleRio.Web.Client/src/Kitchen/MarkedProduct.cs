/*
 * Data holder pairing an order line identifier with a marked flag.
 */
namespace DalleRio.Web.Client.Pages.Kitchen;

public class MarkedProduct
{
    public Guid OrderLineId { get; set; }

    public bool IsMarked { get; set; }
}
