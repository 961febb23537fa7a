using DalleRio.Application.Client.Components.Menus;

namespace DalleRio.Web.Client.Pages.Order.Model
{
    /// <summary>
    /// One line of the new-order basket: the picked product with its choices, at Price per unit
    /// (base price plus the selected choices) times Quantity.
    /// </summary>
    public class ShoppingCart
    {
        public Guid Id { get; set; }

        public Guid ProductId { get; set; }

        public string PublicId { get; set; }

        public string MenuName { get; set; }

        public string ProductGroupName { get; set; }

        public Guid ProductGroupId { get; set; }

        public ProductSelectedEventArguments Product { get; set; }

        public decimal Price { get; set; }

        public int Quantity { get; set; }

        public string Remarks { get; set; }

        public bool HasChoiceGroups { get; set; }

        public bool IsOpen { get; set; }

        public decimal TotalPrice => Price * Quantity;

        /// <summary>
        /// The discounts given on the line's product in the choice dialog.
        /// </summary>
        public decimal Discount => Product?.ChoiseProduct?.Product?.Discounts?.Sum(x => x.Discount) ?? 0;
    }
}
