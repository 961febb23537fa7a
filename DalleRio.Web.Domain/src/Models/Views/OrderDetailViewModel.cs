using DalleRio.Application.Menu.Composition;
using DalleRio.Application.Persistence.Common;
using DalleRio.Web.Domain.Models.Resources.Order;

namespace DalleRio.Web.Domain.Models.Views;

/// <summary>
/// One order as its detail and late-SMS dialogs show it: times, where it goes and the route there.
/// </summary>
public class OrderDetailViewModel
{
    public Guid ExternalOrderId { get; set; }

    public Guid? StoreId { get; set; }

    public int DisplayTicketNumber { get; set; }

    public SalesAreaTypes SalesAreaType { get; set; }

    public Guid SalesChannelId { get; set; }

    public DateTime CreatedAt { get; set; }

    public DateTime PromisedAt { get; set; }

    public DateTime? CompletedAt { get; set; }

    public bool IsLateSmsSent { get; set; }

    public Customer Customer { get; set; }

    public decimal Lat { get; set; }

    public decimal Long { get; set; }

    public Location StoreLocation { get; set; }

    public OrderProgressbarViewModel Progressbar { get; set; }

    public string RouteData { get; set; }

    public int CommentCount { get; set; }
}
