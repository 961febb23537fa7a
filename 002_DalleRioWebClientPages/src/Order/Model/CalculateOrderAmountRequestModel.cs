using System.Collections.Generic;

namespace DalleRio.Web.Client.Pages.Order.Model
{
    public class CalculateOrderAmountRequestModel
    {
        /// <summary>
        /// When set, TotalDiscountAmount is a discount on the whole order rather than per item.
        /// </summary>
        public bool TotalDiscountApplied { get; set; }
        public decimal TotalDiscountAmount { get; set; }

        public List<CalculateOrderItemModel> CalculateOrderItemModels { get; set; }
    }
}
