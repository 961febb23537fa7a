/*
 * Holds one store's KPI snapshot for a date range. Order counts and money totals sit on
 * StoreKpiViewModel, timing and staffing figures in PerformanceData, and breakdowns in the
 * MetaData lists. Every nested object and list on StoreKpiViewModel and MetaData starts non-null,
 * so a view can read or append to them without null checks. The averages are not stored: they are
 * computed on each read from stored totals and counts, and each returns 0 when its inputs are not
 * positive, so an empty store shows zeros instead of dividing by zero.
 */
using DalleRio.Application.Menu.Composition;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Resources.Order;
using System;
using System.Collections.Generic;

namespace DalleRio.Web.Domain.Models.Views.KPIs
{
    public class StoreKpiViewModel
    {
        public Guid Id { get; set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public Guid StoreId { get; set; }
        public int OrderCount { get; set; }
        public decimal Revenue { get; set; }
        public decimal TotalTax { get; set; }
        public decimal TotalIncome { get; set; }
        public decimal PendingRevenue { get; set; }
        public decimal PendingIncome { get; set; }
        public decimal TotalLaborCost { get; set; }
        public decimal TotalPayments { get; set; }
        public decimal CancelledRevenue { get; set; }
        public int CancelledOrderCount { get; set; }
        /// <summary>
        /// Previous-week comparison figures are stored values; nothing here derives them from this
        /// range's orders.
        /// </summary>
        public decimal LastWeekTotalRevenue { get; set; }
        public decimal LastWeekAverageOrderAmount { get; set; }
        public int LastWeekTotalNumberOfOrder { get; set; }
        /// <summary>
        /// Starts as an empty string, so a new instance gives display code no null name unless one
        /// is assigned.
        /// </summary>
        public string StoreName { get; set; } = "";
        public PerformanceData PerfData { get; set; } = new PerformanceData();
        public MetaData Meta { get; set; } = new MetaData();

        /// <summary>
        /// These lists are independent of CancelledOrderCount and CancelledRevenue; those totals
        /// are not computed from CancelledOrders.
        /// </summary>
        public List<ExternalOrderListViewModel> OpenDeliveryOrders { get; set; } = new List<ExternalOrderListViewModel>();
        public List<ExternalOrderListViewModel> OpenTakeoutOrders { get; set; } = new List<ExternalOrderListViewModel>();
        public List<ExternalOrderListViewModel> CancelledOrders { get; set; } = new List<ExternalOrderListViewModel>();
        public List<KpiWorkedShifts> WorkedShifts { get; set; } = new List<KpiWorkedShifts>();

        /// <summary>
        /// Average income per order, not revenue per order, rounded to two decimals.
        /// </summary>
        public decimal OrderAvg
        {
            get
            {
                // Both must be positive: a zero count would make decimal division throw, and a
                // zero or negative income returns 0 rather than a negative average.
                if(this.TotalIncome > 0 && this.OrderCount > 0)
                {
                    // Math.Round uses the default to-even midpoint rule, e.g. income 100 over 3
                    // orders gives 33.33, and a raw 0.125 would give 0.12.
                    return Math.Round(this.TotalIncome / this.OrderCount, 2);
                }
                return 0;
            }
        }
    }

    /// <summary>
    /// The three average properties are get-only and computed from the stored second totals and
    /// order counts, so a producer sets those totals rather than the averages.
    /// </summary>
    public class PerformanceData
    {
        /// <summary>
        /// Labor cost (in percentage) over revenue of kpi data for store
        /// </summary>
        public decimal LaborPercentage { get; set; }
        /// <summary>
        /// Average in store time
        /// </summary>
        public decimal AvgInstoreTime 
        { 
            get 
            {
                // Every operand is an int, so both divisions truncate before the result becomes
                // decimal: 500 seconds over 3 orders gives 166, then 166 / 60 gives 2 minutes, not
                // about 2.78.
                return TotalInstoreOrderCount > 0 && TotalInstoreTimeInSec > 0 ? (TotalInstoreTimeInSec / TotalInstoreOrderCount) / 60 : 0;
            } 
        }
        /// <summary>
        /// Average prep time
        /// </summary>
        public decimal AvgPrepTime 
        {
            get 
            {
                // Uses the delivery order count as its denominator, the same one as the
                // driving-time average, and truncates to whole minutes in the same way.
                return TotalDeliveryOrdersCount > 0 && TotalPrepTimeInSec > 0 ? (TotalPrepTimeInSec / TotalDeliveryOrdersCount) / 60 : 0;
            } 
        }
        /// <summary>
        /// Co-troller grid Average driving time
        /// </summary>
        public decimal AvgDrivingTimeInMinutes 
        {
            get 
            {
                // The guards are in a different order from the other averages, but the result is
                // the same: 0 unless both delivery seconds and delivery count are positive.
                return TotalDeliveryTimeInSec > 0 && TotalDeliveryOrdersCount > 0 ? (TotalDeliveryTimeInSec / TotalDeliveryOrdersCount) / 60 : 0;
            } 
        }
        /// <summary>
        /// Co-troller grid Longest instore time
        /// </summary>
        public decimal LongestInstoreTimeInMinutes { get; set; }

        /// <summary>
        /// Total in store time of all oop in seconds
        /// </summary>
        public int TotalInstoreTimeInSec { get; set; }

        /// <summary>
        /// Instore orders count
        /// </summary>
        public int TotalInstoreOrderCount { get; set; }
        /// <summary>
        /// Total prep time of all oop in seconds
        /// </summary>
        public int TotalPrepTimeInSec { get; set; }

        /// <summary>
        /// Total driving time of all oop in seconds
        /// </summary>
        public int TotalDeliveryTimeInSec { get; set; }

        /// <summary>
        /// Delivery orders count
        /// </summary>
        public int TotalDeliveryOrdersCount { get; set; }
        /// <summary>
        /// Productivity foresight for drivers
        /// </summary>
        public decimal CourierProductivityForesight { get; set; }
        /// <summary>
        /// Productivity foresight for kitchen
        /// </summary>
        public decimal KitchenProductivityForesight { get; set; }

        /// <summary>
        /// Kpi co-troller % of early deliveries
        /// </summary>
        public decimal EarlyDeliveryPercentage { get; set; }
        /// <summary>
        /// Kpi co-troller % of ontime deliveries
        /// </summary>
        public decimal OnTimeDeliveryPercentage { get; set; }
        /// <summary>
        /// Kpi co-troller % of too late deliveries
        /// </summary>
        public decimal TooLateDeliveryPercentage { get; set; }
        /// <summary>
        /// Both are plain stored counts; TotalClockedInDrivers is not derived from TotalClockedIn
        /// or checked against it.
        /// </summary>
        public int TotalClockedIn { get; set; }
        public int TotalClockedInDrivers { get; set; }
        /// <summary>
        /// Current employee wages in hour
        /// </summary>
        public decimal CurrentEmployeeWagerPerHour { get; set; }
        /// <summary>
        /// Current website status
        /// </summary>
        public WebSiteStatus WebsiteStatus { get; set; }
        /// <summary>
        /// Total amount of website closed minutes in a day
        /// </summary>
        public decimal WebsiteClosedMinutes { get; set; }
    }

    /// <summary>
    /// Meta data
    /// </summary>
    public class MetaData
    {
        /// <summary>
        /// Starts as an empty OrderData, so DataPerProductLine and DataPerStatuses can be reached
        /// directly.
        /// </summary>
        public OrderData OrderData { get; set; } = new OrderData();
        /// <summary>
        /// Each entry stores both per-point and accumulated figures; nothing here computes the
        /// accumulated values from the per-point ones.
        /// </summary>
        public List<TimeLineData> TimeLineData { get; set; } = new List<TimeLineData>();
        public List<PaymentSplit> PaymentsSplits { get; set; } = new List<PaymentSplit>();
        public List<OrderDataPerSalesAreaType> SalesAreaData { get; set; } = new List<OrderDataPerSalesAreaType>();
        public List<OrderDataPerProvider> ProviderData { get; set; } = new List<OrderDataPerProvider>();
        public List<HandlingTimes> OrderHandlingTimes { get; set; } = new List<HandlingTimes>();
        /// <summary>
        /// Per-zip-code entries; each HeatMap item computes its own averages.
        /// </summary>
        public List<HeatMap> HeatMap { get; set; } = new List<HeatMap>();
    }

    public class HeatMap
    {
        public string ZipCode { get; set; }
        public int OrderCount { get; set; }
        public decimal Revenue { get; set; }
        public decimal Income { get; set; }
        /// <summary>
        /// Average revenue per order for the zip code, e.g. revenue 250 over 4 orders gives 62.5.
        /// </summary>
        public decimal Avg
        {
            get
            {
                // Returns 0 when there are no orders or revenue is not positive, which avoids
                // division by zero.
                if (this.OrderCount > 0 && this.Revenue > 0)
                {
                    return Math.Round(this.Revenue / this.OrderCount, 2);
                }
                return 0;
            }
        }
        /// <summary>
        /// Same calculation on Income instead of Revenue, e.g. income 200 over 4 orders gives 50.
        /// </summary>
        public decimal AvgExTax
        {
            get
            {
                if (this.OrderCount > 0 && this.Income > 0)
                {
                    return Math.Round(this.Income / this.OrderCount, 2);
                }
                return 0;
            }
        }
    }

    /// <summary>
    /// Percentage of order per time block
    /// </summary>
    public class HandlingTimes
    {
        public decimal Amount { get; set; }
        public int TimeBlock { get; set; }
        /// <summary>
        /// Display label for TimeBlock; nothing here keeps the two consistent.
        /// </summary>
        public string TimeBlockNiceName { get; set; }
    }

    public class OrderData
    {
        public List<OrderDataPerProductLine> DataPerProductLine { get; set; } = new List<OrderDataPerProductLine>();
        public List<OrderDataPerStatus> DataPerStatuses { get; set; } = new List<OrderDataPerStatus>();
    }

    /// <summary>
    /// Timeline informations
    /// </summary>
    public class TimeLineData
    {
        /// <summary>
        /// A TimeSpan has no date part, so entries are placed by time alone.
        /// </summary>
        public TimeSpan Time { get; set; }
        public int OrderCount { get; set; }
        public int AccumulatedOrderCount { get; set; }
        public decimal Revenue { get; set; }
        public decimal AccumulatedRevenue { get; set; }
        public decimal Income { get; set; }
        public decimal AccumulatedIncome { get; set; }
        /// <summary>
        /// Not initialized, so it is null unless the producer sets it; check it before reading its
        /// cost fields.
        /// </summary>
        public LaborCost LaborCost { get; set; }
        /// <summary>
        /// Clocked-in staff at this time point, split into cooks, drivers and others.
        /// </summary>
        public int CooksClockedIn { get; set; }
        public int DriversClockedIn { get; set; }
        public int OthersClockedIn { get; set; }
    }

    public class LaborCost
    {
        /// <summary>
        /// Stored on its own; it is not computed here from the driver, kitchen and other parts.
        /// </summary>
        public decimal LaborCostTotal { get; set; }
        public decimal LaborCostDrivers { get; set; }
        public decimal LaborCostKitchen { get; set; }
        public decimal LaborCostOther { get; set; }
    }

    public class OrderDataPerStatus
    {
        /// <summary>
        /// Each entry pairs one order status with that status's order count and revenue.
        /// </summary>
        public ExternalOrderStatusTypes Status { get; set; }
        public int OrderCount { get; set; }
        public decimal Revenue { get; set; }
    }

    public class OrderDataPerProvider
    {
        public Guid ProviderId { get; set; }
        /// <summary>
        /// Carried next to ProviderId so a view can show the name without a lookup.
        /// </summary>
        public string ProviderName { get; set; }
        public int OrderCount { get; set; }
        public decimal Revenue { get; set; }
    }

    public class OrderDataPerSalesAreaType
    {
        public SalesAreaTypes SalesArea { get; set; }
        public int OrderCount { get; set; }
        public decimal Revenue { get; set; }
    }
}
