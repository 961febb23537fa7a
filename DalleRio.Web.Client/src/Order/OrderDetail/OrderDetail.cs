
/*
 * Order detail page class; all its behaviour comes from OrderDetailBase, and its constructor adds
 * nothing.
 */
namespace DalleRio.Web.Client.Pages.Order.OrderDetail;

public partial class OrderDetail : OrderDetailBase
{
    public OrderDetail()
    {

    }

}
