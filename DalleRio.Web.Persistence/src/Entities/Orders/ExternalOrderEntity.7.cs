/*
 * Builds two AutoMapper maps from an external order, one to the order detail view and one to the
 * HarmonyOrder export, and computes the order's tax lines including the delivery fee. Both maps
 * read through the Order, Customer, Store and Profile navigations, so these must be loaded before
 * an in-memory map. The kitchen view map on this partial class ends with SetSalesAreaAfterMap,
 * which fills the sales area name from a cache backed by the latest published menu version.
 * GetTaxValues merges the order's own tax lines with delivery fee lines chosen by the store's
 * delivery tax mode and groups them by rate.
 */
using AutoMapper;
using DalleRio.Application.Caching;
using DalleRio.Application.Localization;
using DalleRio.Application.Mapping;
using DalleRio.Application.Menu.Composition;
using DalleRio.Application.Persistence.Common;
using DalleRio.Harmony.Domain;
using DalleRio.Harmony.Domain.Models.Orders;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Models.Messages;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Models.Views.Reports.FinancialReport;
using DalleRio.Web.Domain.Models.Views.Reports.OrganisationsProviderReport;
using DalleRio.Web.Domain.Models.Views.Reports.ProviderReport;
using DalleRio.Web.Domain.Settings;
using DalleRio.Web.Persistence.Entities.Stores;
using DalleRio.Web.Persistence.Managers;
using EnumsNET;
using Customer = DalleRio.Harmony.Domain.Models.Orders.Customer;

namespace DalleRio.Web.Persistence.Entities.Orders;

public partial class ExternalOrderEntity : ExternalOrder,
    IMap<ExternalOrder>,
    IMapTo<ExternalOrderListViewModel>,
    IMap<ExternalOrderEntity, OrderMessageContainer>,
    IMap<Order, OrderMessage>,
    IMap<ExternalOrder, ExternalOrderMessage>,
    IMap<ExternalOrderListViewModel>,
    IMap<ExternalOrderEntity, FinancialDataOrderViewModel>,
    IMap<ExternalOrderEntity, OrganisationsProviderDataOrderViewModel>,
    IMap<ExternalOrderEntity, ProdiverDataViewModel>,
    IMapTo<CustomerOrderListViewModel>,
    IMap<CustomerOrderListViewModel>,
    IMapTo<KitchenOrderListViewModel>,
    IMap<KitchenOrderListViewModel>,
    IMapTo<DayClosureOrderListViewModel>,
    IMap<DayClosureOrderListViewModel>,
    IMapTo<HarmonyOrder>,
    IMap<ExternalOrderEntity, OrderDetailViewModel>
{
    /// <summary>
    /// Most members copy same-named values; DisplayTicketNumber and SalesAreaType come from the
    /// Order navigation, the nested Customer comes from the entity's Customer, and StoreLocation
    /// comes from Store.Location. ForPath fills those nested members through AutoMapper, so
    /// Customer and Store with its Location need to be loaded, or the nested objects come out
    /// empty.
    /// </summary>
    void IMap<ExternalOrderEntity, OrderDetailViewModel>.Map(Profile profile)
    {
        profile.CreateMap<ExternalOrderEntity, OrderDetailViewModel>()
            .ForMember(m => m.ExternalOrderId, opt => opt.MapFrom(i => i.Id))
            .ForMember(m => m.StoreId, opt => opt.MapFrom(i => i.StoreId))
            .ForMember(m => m.DisplayTicketNumber, opt => opt.MapFrom(i => i.Order.DisplayTicketNumber))
            .ForMember(m => m.PromisedAt, opt => opt.MapFrom(i => i.PromisedAt))
            .ForMember(m => m.CreatedAt, opt => opt.MapFrom(i => i.CreatedAt))
            .ForMember(m => m.CompletedAt, opt => opt.MapFrom(i => i.CompletedAt))
            .ForMember(m => m.SalesAreaType, opt => opt.MapFrom(i => i.Order.SalesAreaType))
            .ForMember(m => m.SalesChannelId, opt => opt.MapFrom(i => i.SalesChannelId))
            .ForMember(m => m.IsLateSmsSent, opt => opt.MapFrom(i => i.IsLateSmsSent))
            .ForMember(m => m.Lat, opt => opt.MapFrom(x => x.Lat))
            .ForMember(m => m.Long, opt => opt.MapFrom(x => x.Long))
            .ForPath(path => path.Customer, opt => opt.MapFrom(x => x.Customer))
            .ForPath(path => path.StoreLocation, opt => opt.MapFrom(i => i.Store.Location));
    }

    /// <summary>
    /// OrderInfo carries the entity Id as TransactionId and sets Deliver24H when the promised time
    /// is at most 24 hours after creation: created at 10:00 and promised for 09:00 the next day is
    /// 23 hours, so true; 25 hours gives false, and exactly 24 still gives true. PosName is always
    /// the fixed literal. CostInformation takes the product price from the subtotal and the total
    /// price from the total, both after discounts and points and less the cash discount; Points
    /// falls back to 0 when AvailablePoints is null, and Wallet is always 0.
    /// </summary>
    void IMapTo<HarmonyOrder>.MapTo(Profile profile)
    {
        // The amount paid, which is the total with discounts and points minus the cash discount,
        // goes into at most one payment field, chosen by PaymentMethodCode. COD fills Cash,
        // ALPHA_AUTOMATIC or PAYPAL_AUTOMATIC fills OnlinePayment, and VISA_AUTOMATIC fills
        // PayWithCard. The unused fields are 0, except PayWithCard, which is null. For example, a
        // total of 25.00 with a cash discount of 1.00 paid by COD gives Cash 24.00, OnlinePayment
        // 0 and PayWithCard null. House number comes from AddressLine2 and street from
        // AddressLine1, in both Customer and DeliveryDetails.
        profile.CreateMap<ExternalOrderEntity, HarmonyOrder>()
            .ForMember(m => m.OrderInfo, opt => opt.MapFrom(x =>
                new OrderInfo
                {
                    TransactionId = x.Id,
                    OrderDisplayTicketNumber = x.Order.DisplayTicketNumber,
                    Deliver24H = (x.PromisedAt - x.CreatedAt).TotalHours <= 24,
                    PosCloseDate = x.CompletedAt,
                    PosName = "Εταιρικό Site",
                    PosOrderTime = x.PromisedAt,
                    PosTransactionStartTime = x.CreatedAt
                }))
            .ForMember(m => m.PaymentDetails, opt =>
                opt.MapFrom(x => new PaymentDetails
                {
                    PaymentMethod = x.Order.PaymentMethodName,
                    PaymentMethodCode = x.Order.PaymentMethodCode,
                    Cash = x.Order.PaymentMethodCode == PaymentMethodCodes.COD
                        ? (x.TotalWithDiscountsAndPoints - x.CashDiscount).LimitedToTwoDecimals()
                        : 0,
                    PaymentCode = x.PaymentSerial,
                    OnlinePayment = x.Order.PaymentMethodCode == PaymentMethodCodes.ALPHA_AUTOMATIC || x.Order.PaymentMethodCode == PaymentMethodCodes.PAYPAL_AUTOMATIC
                        ? (x.TotalWithDiscountsAndPoints - x.CashDiscount).LimitedToTwoDecimals()
                        : 0,
                    PayWithCard = x.Order.PaymentMethodCode == PaymentMethodCodes.VISA_AUTOMATIC
                        ? (x.TotalWithDiscountsAndPoints - x.CashDiscount).LimitedToTwoDecimals()
                        : (decimal?) null
                }))
            .ForMember(m => m.CostInformation, opt =>
                opt.MapFrom(x =>
                    new CostInformation
                    {
                        ExpeditionType = GetExpeditionTypeBySaleArea(x.Order.SalesAreaType),
                        ProductPriceWithVat = (x.SubTotalWithDiscountsAndPoints - x.CashDiscount).LimitedToTwoDecimals(),
                        Points = x.AvailablePoints ?? 0,
                        ShippingPrice = x.DeliveryFee.LimitedToTwoDecimals(),
                        Wallet = 0,
                        Revenue = x.TotalPriceExTax(),
                        TotalPrice = (x.TotalWithDiscountsAndPoints - x.CashDiscount).LimitedToTwoDecimals()
                    }))
            .ForMember(m => m.LocalInfo,
                opt => opt.MapFrom(x =>
                    new LocalInfo
                    {
                        StoreCode = x.Store.StoreCode,
                        StoreName = x.Store.Name,
                        StoreStreet = x.Store.Location.Address.AddressLine1,
                        StoreTown = x.Store.Location.Address.Town
                    }))
            .ForMember(m => m.Customer, opt =>
                opt.MapFrom(x => new Customer
                {
                    FirstName = SplitFullNameParts(x.Order.Customer.FullName).Item1,
                    LastName = SplitFullNameParts(x.Order.Customer.FullName).Item2,
                    PhoneNumber = x.Order.Customer.PhoneNumber.ToString(),
                    Email = x.Order.Customer.Email.ToString(),
                    HouseNumber = x.Order.Customer.Address.AddressLine2,
                    Remarks = x.Profile.DeliveryNoticeToBranch,
                    StreetName = x.Order.Customer.Address.AddressLine1,
                    Floor = x.Order.Customer.Address.Floor,
                    TaxNumber = x.Order.Customer.VatNumber,
                    CityName = x.Order.Customer.Address.Town,
                    RowVersion = x.Order.CustomerVersion.ToString()
                }))
            .ForMember(m => m.DeliveryDetails,
                opt => opt.MapFrom(x => new DeliveryDetails
                {
                    ExpeditionCode = 2,
                    Time = x.PromisedAt.ToString("yyyyMMdd HHmm"),
                    HouseNumber = x.Order.Customer.Address.AddressLine2,
                    StreetName = x.Order.Customer.Address.AddressLine1,
                    Floor = x.Order.Customer.Address.Floor,
                    TaxNumber = x.Order.Customer.VatNumber,
                    CityName = x.Order.Customer.Address.Town
                }))
            .ForMember(m => m.Discounts, opt => opt.MapFrom(x => x.Order.Discounts))
            .ForMember(m => m.Products, opt => opt.MapFrom(x => x.Order.OrderLines));
    }

    /// <summary>
    /// The customer map calls this twice for each order, once to read Item1 and once to read Item2.
    /// </summary>
    private static (string, string) SplitFullNameParts(string name)
    {
        // The last space-separated word is the last name and everything before it the first name,
        // so "Anna Maria Papa" gives ("Anna Maria", "Papa"); a single word is all first name with
        // an empty last name.
        var parts = name.Split(" ");
        // Split keeps empty entries, so "Anna " gives ("Anna", "") and a double space leaves a
        // trailing space on the first name.
        return parts.Length > 1 ? (string.Join(" ", parts.Take(parts.Length - 1)), parts.Last()) : (name, string.Empty);
    }

    private static ExpeditionTypes GetExpeditionTypeBySaleArea(SalesAreaTypes salesAreaType)
    {
        // Any sales area type without its own case, including ones added later, is sent as
        // takeaway.
        return salesAreaType switch
        {
            SalesAreaTypes.DELIVERY => ExpeditionTypes.Delivery,
            SalesAreaTypes.BARSERVICE => ExpeditionTypes.DineIn,
            SalesAreaTypes.SELF_SERVICE => ExpeditionTypes.SelfService,
            _ => ExpeditionTypes.Takeaway
        };
    }

    /// <summary>
    /// AfterMap&lt;SetSalesAreaAfterMap&gt; has AutoMapper create this action through its service
    /// constructor, so ICache and IMenuVersionManager must be resolvable there. It runs after every
    /// member of the kitchen map and writes only SalesArea.
    /// </summary>
    internal class SetSalesAreaAfterMap : IMappingAction<ExternalOrderEntity, KitchenOrderListViewModel>
    {
        private readonly ICache _cache;
        private readonly IMenuVersionManager _menuVersionManager;

        public SetSalesAreaAfterMap(ICache cache, IMenuVersionManager menuVersionManager)
        {
            _cache = cache;
            _menuVersionManager = menuVersionManager;
        }

        /// <summary>
        /// Reads source.Order.SalesAreaId and source.Order.ProductLine.MenuId, so Order and its
        /// ProductLine must be loaded. The key holds only the sales area id, so until the entry
        /// expires, the name resolved from the first order's menu is returned for every order with
        /// that id, whatever product line it has. An "Unknown" result is cached the same way.
        /// </summary>
        public void Process(ExternalOrderEntity source, KitchenOrderListViewModel destination, ResolutionContext context)
        {
            // The resolved name is cached per sales area id for 30 minutes, so a renamed sales
            // area appears in kitchen views only once the entry expires.
            destination.SalesArea = _cache.GetOrCreate($"SetSalesAreaAfterMap_{source.Order.SalesAreaId}", options =>
            {
                options.AbsoluteExpirationRelativeToNow = TimeSpan.FromMinutes(30);
                // The async lookup is blocked on synchronously because a mapping action cannot
                // await.
                var menuVersion = _menuVersionManager.GetLatestPublishedMenuVersionAsync(source.Order.ProductLine.MenuId, CancellationToken.None)
                    .GetAwaiter().GetResult();
                // Any missing link in the menu data, or an id absent from the sales areas, yields
                // "Unknown" instead of throwing.
                return menuVersion?.MenuMasterData?.SalesArea?.SalesAreas?
                    .FirstOrDefault(i => i.Id == source.Order.SalesAreaId)?.Name
                    .GetTranslation(menuVersion.MenuMasterData.DefaultLanguage.Value, menuVersion.MenuMasterData.DefaultLanguage.Value) ?? "Unknown";
            });
        }
    }

    public IEnumerable<TaxValue> GetTaxValues(IStoreSettings storeSettings)
    {
        // Delivery entries are appended after the order's own entries and then grouped by
        // percentage, so a delivery share at an existing rate is merged into that rate's line
        // rather than listed separately.
        var taxValues = Order.GetTaxValues().Concat(GetDeliveryTaxValues(storeSettings));
        // Entries that share a percentage are summed field by field and keep the TaxName of the
        // first entry, which is the order's own entry when the order has that rate. For example,
        // an order entry with Price 10.00 at 21 and a delivery share of 1.50 at 21 give one entry
        // at 21 with Price 11.50. ToList runs the grouping here, so the returned list is fixed.
        var groupedTaxValues = taxValues
            .GroupBy(i => i.TaxPercentage)
            .Select(i => new TaxValue(i.First().TaxName,
                i.Key,
                i.Sum(t => t.Price),
                i.Sum(t => t.PriceExTax),
                i.Sum(t => t.Tax)))
            .ToList();
        return groupedTaxValues;
    }

    public IEnumerable<TaxValue> GetDeliveryTaxValues(IStoreSettings storeSettings)
    {
        // Any mode other than BasedOnDeliveryRatio falls back to the fixed store rate and name.
        return storeSettings.SelectedDeliveryTaxModes == DeliveryTaxModes.Ratio
            ? GetDeliveryFeeTaxesByRatio()
            : GetDeliveryFeeTaxValues(storeSettings.DeliveryFeeTaxPercentage, storeSettings.DeliveryFeeTaxName);
    }

    /// <summary>
    /// A non-zero fee returns a deferred Select, so GetTaxRatios is read only when the caller
    /// enumerates, which GetTaxValues does once through its grouping. The shares add up to the fee
    /// only when the ratios sum to 100.
    /// </summary>
    private IEnumerable<TaxValue> GetDeliveryFeeTaxesByRatio()
    {
        // The fee is split across the order's tax ratios, each ratio being a percentage (e.g. a
        // fee of 3.00 with ratios 60 and 40 gives 1.80 and 1.20), rounded to six places so the
        // shares keep precision until totals are formed.
        return DeliveryFee == decimal.Zero
            ? new List<TaxValue>()
            : Order.GetTaxRatios().Select(i => TaxCalculator.Calculate(Math.Round(DeliveryFee * (i.Value / 100), 6, MidpointRounding.AwayFromZero), i.TaxPercentage, i.TaxName));
    }

    private IEnumerable<TaxValue> GetDeliveryFeeTaxValues(decimal tax, string taxName)
    {
        // With a fixed delivery tax, the whole fee becomes one entry at the store's delivery rate,
        // and a zero fee adds nothing.
        return DeliveryFee == decimal.Zero
            ? new List<TaxValue>()
            : new List<TaxValue>
            {
                TaxCalculator.Calculate(DeliveryFee, tax, taxName)
            };
    }
}
