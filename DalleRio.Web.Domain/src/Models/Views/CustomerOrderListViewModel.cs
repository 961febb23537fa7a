/*
 * Holds one past customer order with its amount, date and products. Each ProductDetail row can
 * name a parent product by id and name.
 */
namespace DalleRio.Web.Domain.Models.Views
{
    public class CustomerOrderListViewModel
    {
        /// <summary>
        /// Starts Products as an empty list so callers can add to it without a null check.
        /// </summary>
        public CustomerOrderListViewModel()
        {
            Products = new();
        }

        public Guid OrderId { get; set; }
        public decimal Amount { get; set; }
        public DateTime OrderDate { get; set; }
        public List<ProductDetail> Products { get; set; }
    }

    public class ProductDetail
    {
        public Guid Id { get; set; }
        public int Quantity { get; set; }
        public string Name { get; set; }
        public decimal Price { get; set; }
        public Guid? ParentId { get; set; }
        public string ParentName { get; set; }
    }
}
