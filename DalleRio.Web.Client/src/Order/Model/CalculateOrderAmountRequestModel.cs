/*
 * Input to IOrderCommonService.CalculateOrderAmount: order amount, item models, payments made, and
 * an optional total discount.
 */
using System.Collections.Generic;
using DalleRio.Web.Domain.Models.Resources.Order;

namespace DalleRio.Web.Client.Pages.Order.Model
{
    public class CalculateOrderAmountRequestModel
    {
        /// <summary>
        /// A flag kept alongside TotalDiscountAmount.
        /// </summary>
        public bool TotalDiscountApplied { get; set; }
        public decimal TotalDiscountAmount { get; set; }

        public List<OrderPayment> Payments { get; set; }
        public decimal OrderAmount { get; set; }

        public List<CalculateOrderItemModel> CalculateOrderItemModels { get; set; }
    }
}
