/*
 * Persisted order with navigations to its store, payments, discounts, lines, restaurant data,
 * logs, business cases and loyalty ledgers, plus the tax and payment arithmetic built on them.
 * Line tax values feed per-rate ratios, the ratios spread order-wide discounts, and GetTaxValues
 * combines lines and discounts into one total per tax rate. These methods read OrderLines,
 * Discounts and Payments from memory, so those collections must be loaded first.
 */
using DalleRio.Application;
using DalleRio.Application.Common.Enums;
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Persistence.Entities.Loyalty;
using DalleRio.Web.Persistence.Entities.Orders.Restaurant;
using DalleRio.Web.Persistence.Entities.Orders.TSE;
using DalleRio.Web.Persistence.Entities.Stores;
using System.ComponentModel.DataAnnotations.Schema;

namespace DalleRio.Web.Persistence.Entities.Orders
{
    public class OrderEntity : Order, IMap<Order>
    {
        [ForeignKey("StoreId")]
        public StoreEntity Store { get; set; } = null!;

        public ICollection<OrderPaymentEntity>? Payments { get; set; }
        public ICollection<OrderDiscountEntity>? Discounts { get; set; }

        public ICollection<OrderLineEntity>? OrderLines { get; set; }
        public ICollection<OrderRestaurantEntity>? Restaurants { get; set; }
        public ICollection<RestaurantTableAssigmentEntity>? RestaurantTableAssigments { get; set; }
        public ICollection<RestaurantOrderLineEntity>? RestaurantOrderLines { get; set; }

        public ICollection<OrderMetadataEntity>? Metadata { get; set; }
        public ICollection<OrderLoggingEntity>? Logs { get; set; }

        [ForeignKey("ProductLineId")]
        public ProductLineEntity? ProductLine { get; set; }

        public virtual ICollection<BusinessCaseEntity>? BusinessCases { get; set; }

        public virtual ICollection<LoyaltyLedgerEntity>? LoyaltyLedgers { get; set; }

        /// <summary>
        /// Splits the order by tax rate as a percentage of the top-level line total. Example: three
        /// rates with 10 each against a total of 30 give 33.333333 each, and the correction below
        /// raises the first to 33.333334 so the shares add up to 100.
        /// </summary>
        internal IEnumerable<Ratio> GetTaxRatios()
        {
            var ratios = new List<Ratio>();
            // Groups are keyed by percentage only, so lines with the same rate but different tax
            // names merge and the first line's name is kept.
            var values = OrderLines.Select(GetTaxValue).GroupBy(i => i.TaxPercentage).Select(i => new TaxValue(i.First().TaxName, i.Key, i.Sum(x => x.Price), i.Sum(x => x.PriceExTax), i.Sum(x => x.Tax))).ToList();
            // Only lines without a parent are counted, because a child's LinePrice is taken as
            // already included in its parent. A zero total makes the division below throw.
            decimal sum = OrderLines.Where(i => i.ParentId.IsNull()).Sum(i => i.LinePrice);
            foreach (var value in values)
            {
                decimal percent = Math.Round((value.Price / sum) * 100, 6, MidpointRounding.AwayFromZero);
                ratios.Add(new Ratio(value.TaxName, value.TaxPercentage, percent));
            }
            // Pushes any rounding remainder, or any gap between grouped prices and the top-level
            // total, onto the first ratio. With no order lines, First throws.
            ratios.First().Value += 100 - ratios.Sum(i => i.Value);
            return ratios;
        }

        /// <summary>
        /// A discount tied to one line is taxed at that line's rate; an order-wide discount is
        /// split across rates by GetTaxRatios. Example: a discount of 10 with ratios of 70 and 30
        /// yields -7 and -3. Values are negated so they subtract from totals.
        /// </summary>
        public IEnumerable<TaxValue> GetDiscountTaxValues(OrderDiscountEntity discount)
        {
            if (discount.OrderLineId.IsNotNull())
            {
                var item = OrderLines.FirstOrDefault(i => i.Id == discount.OrderLineId);
                return TaxCalculator.Calculate(-discount.Discount * item.Quantity, item.TaxPercentage, item.TaxName).AsList();
            }

            var ratios = GetTaxRatios();
            return ratios.Select(i => TaxCalculator.Calculate(Math.Round(-discount.Discount * (i.Value / 100), 6, MidpointRounding.AwayFromZero), i.TaxPercentage, i.TaxName));
        }

        /// <summary>
        /// Gross per rate, with each line scaled by its parent's quantity and discounts added as
        /// negative entries. Example: a child at 2 times 3 under a parent of quantity 2 contributes
        /// 12.
        /// </summary>
        internal IEnumerable<TaxValue> GetTaxValues()
        {
            var values = OrderLines.NullAsEnumerable()
                .Select(i =>
                {
                    var parent = OrderLines?.FirstOrDefault(x => x.Id == i.ParentId);
                    return TaxCalculator.Calculate((i.Price * i.Quantity) * (parent?.Quantity ?? 1), i.TaxPercentage, i.TaxName);
                })
                .Concat(Discounts.NullAsEnumerable().SelectMany(GetDiscountTaxValues)).GroupBy(i => i.TaxPercentage)
                .Select(i => new TaxValue(i.First().TaxName, i.Key, i.Sum(b => b.Price), i.Sum(x => x.PriceExTax), i.Sum(x => x.Tax)));
            return values.ToList();
        }

        /// <summary>
        /// Payments of every type are summed, so any payment counts toward the amount, and
        /// overpayment also counts as paid.
        /// </summary>
        public bool IsPaid()
        {
            var payments = Payments.Where(x => x.Type == PaymentTypes.Cash).Sum(x => x.Value) + Payments.Where(x => x.Type == PaymentTypes.Return).Sum(x => x.Value);
            var giftcardRedeems = Payments.Where(x => x.Type != PaymentTypes.Cash && x.Type != PaymentTypes.Return).Sum(x => x.Value);

            return Amount - (payments + giftcardRedeems) <= 0;
        }

        /// <summary>
        /// Unlike GetTaxValues, this subtracts the line's own discount, also scaled by the parent's
        /// quantity, so the ratios are based on net line prices.
        /// </summary>
        private TaxValue GetTaxValue(OrderLineEntity i)
        {
            decimal price = i.Price * i.Quantity * (OrderLines?.FirstOrDefault(x => x.Id == i.ParentId)?.Quantity ?? 1);
            decimal discount = (Discounts?.FirstOrDefault(x => x.OrderLineId == i.Id)?.Discount ?? 0) * i.Quantity * (OrderLines?.FirstOrDefault(x => x.Id == i.ParentId)?.Quantity ?? 1);
            return TaxCalculator.Calculate(price - discount, i.TaxPercentage, i.TaxName);
        }

        /// <summary>
        /// Uses the same sum as IsPaid but returns the raw difference, so a negative result means
        /// more was paid than Amount.
        /// </summary>
        public decimal GetRemainingAmount(ExternalOrderEntity externalOrder)
        {
            var payments = Payments.Where(x => x.Type == PaymentTypes.Cash).Sum(x => x.Value) + Payments.Where(x => x.Type == PaymentTypes.Return).Sum(x => x.Value);
            var giftcardRedeems = Payments.Where(x => x.Type != PaymentTypes.Cash && x.Type != PaymentTypes.Return).Sum(x => x.Value);

            return Amount - (payments + giftcardRedeems);
        }
    }
}
