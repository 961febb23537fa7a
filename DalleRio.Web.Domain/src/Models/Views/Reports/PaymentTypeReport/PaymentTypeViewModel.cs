/*
 * Per-store payment type breakdown giving an amount and a count for cash, card, online, voucher,
 * invoice and discount, plus overall totals with and without tax.
 */
using System;
using System.Collections.Generic;

namespace DalleRio.Web.Domain.Models.Views.Reports.PaymentTypeReport
{
    public class PaymentTypeViewModel
    {
        public Guid StoreId { get; set; }
        public string StoreName { get; set; }

        public decimal CashTotal { get; set; }
        public int CashCount { get; set; }

        public decimal CardTotal { get; set; }
        public int CardCount { get; set; }

        public decimal OnlineTotal { get; set; }
        public int OnlineCount { get; set; }

        public decimal VoucherTotal { get; set; }
        public int VoucherCount { get; set; }

        public decimal InvoiceTotal { get; set; }
        public int InvoiceCount { get; set; }

        public decimal DiscountTotal { get; set; }
        public int DiscountCount { get; set; }

        /// <summary>
        /// Total and Count are plain properties, not computed from the per-type fields, so they
        /// agree with those fields only when the builder sets them that way.
        /// </summary>
        public decimal Total { get; set; }
        public int Count { get; set; }

        public decimal TotalExTax { get; set; }

        /// <summary>
        /// Each type has a drill-down order list. These lists are not initialised here and are null
        /// until assigned.
        /// </summary>
        public List<ExternalOrderListViewModel> SubCashOrderData { get; set; }
        public List<ExternalOrderListViewModel> SubCardOrderData { get; set; }
        public List<ExternalOrderListViewModel> SubOnlineOrderData { get; set; }
        public List<ExternalOrderListViewModel> SubVoucherOrderData { get; set; }
        public List<ExternalOrderListViewModel> SubInvoiceOrderData { get; set; }
        public List<ExternalOrderListViewModel> SubDiscountOrderData { get; set; }
    }
}
