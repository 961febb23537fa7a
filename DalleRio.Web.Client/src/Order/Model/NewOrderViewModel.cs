namespace DalleRio.Web.Client.Pages.Order.Model
{
    using DalleRio.Web.Domain.Models.Resources.Order;

    /// <summary>
    /// What the new-order form holds besides the basket: the customer and the order's remarks.
    /// </summary>
    public class NewOrderViewModel
    {
        public Customer Customer { get; set; } = new Customer();

        public string Remarks { get; set; }
    }
}
