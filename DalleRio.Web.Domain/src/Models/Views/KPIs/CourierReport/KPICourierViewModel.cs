/*
 * Computes courier delivery KPIs. Each KPICourierViewModel derives per-courier figures from its
 * delivered and undelivered orders and its shifts. KPICourierReportViewModel sums those figures
 * across couriers to give store-wide rates. An order counts as on time only when it has a
 * completion time no later than its promised time. Durations are whole minutes taken as absolute
 * values, and open shifts run to the current UTC time, so results change between reads. Courier
 * and the three lists have no defaults and must be set before reading.
 */
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Resources.Order;

namespace DalleRio.Web.Domain.Models.Views.KPIs.CourierReport;

public class KPICourierReportViewModel
{
    public List<KPICourierViewModel> CourierViewModels { get; set; } = new();

    /// <summary>
    /// On-time delivered orders as a percentage of all delivered and undelivered orders across
    /// couriers. For example, 3 on time out of 4 gives 25 × 3 = 75.
    /// </summary>
    public decimal DeliverySuccessRate
    {
        get
        {
            if (CourierViewModels.Count == 0)
            {
                return 0;
            }
            
            var deliverSuccessRateProcceed = CourierViewModels.Sum( x => x.DeliveredExternalOrders.Count + x.UndeliveredExternalOrders.Count);
            var deliverSuccessRateDenominator = CourierViewModels.Sum( x => x.DeliveredExternalOrders.Where(c => c.CompletedAt.HasValue && c.PromisedAt.CompareTo(c.CompletedAt.Value) >= 0).Count());
            if (deliverSuccessRateProcceed != 0 && deliverSuccessRateDenominator != 0)
            {
                return (100m / deliverSuccessRateProcceed) * deliverSuccessRateDenominator; 
            }

            return 0;
        }   
    }

    /// <summary>
    /// Sums each courier's TotalOrderDeliveredMins, which is already doubled, and divides by the
    /// delivered order count using integer division. For example, 250 minutes over 4 orders gives
    /// 62.
    /// </summary>
    public int AverageDeliveryTime
    {
        get
        {
            if (CourierViewModels.Count == 0)
            {
                return 0;
            }
            var averageDeliveryTimeProccessed = CourierViewModels.Sum(x => x.DeliveredExternalOrders.Count);
            var averageDeliveryTimeDenominator = CourierViewModels.Sum(x => x.TotalOrderDeliveredMins);
            if (averageDeliveryTimeProccessed != 0 && averageDeliveryTimeDenominator != 0)
            {
                return averageDeliveryTimeDenominator / averageDeliveryTimeProccessed;
            }

            return 0;
        }   
    }

    /// <summary>
    /// Expresses the average delivery time as a percentage of the given target, truncated toward
    /// zero. For example, a target of 25 and an average of 50 gives 4 × 50 = 200.
    /// </summary>
    public int AverageDeliveryTimeRate(decimal storeOrderSettingsAverageDeliveryTimeRate)
    {
        if (CourierViewModels.Count == 0)
        {
            return 0;
        }

        var averageDeliveryTime = AverageDeliveryTime;

        if (averageDeliveryTime == 0 || storeOrderSettingsAverageDeliveryTimeRate == 0)
        {
            return 0;
        }
        
        return (int)((100m / storeOrderSettingsAverageDeliveryTimeRate) * averageDeliveryTime);
    }
}

public class KPICourierViewModel
{
    public  Employee Courier { get; set; }
    public List<ExternalOrder> DeliveredExternalOrders { get; set; }
    public List<ExternalOrder> UndeliveredExternalOrders { get; set; }

    public List<Shift> Shifts { get; set; }

    public string CourierName => $"{Courier.FirstName} {Courier.Surname}";

    public int NumberOfDeliveredOrder
    {
        get
        {
            if (DeliveredExternalOrders.Count > 0)
            {
                return DeliveredExternalOrders.Count;
            }
            
            return 0;
        }
    }

    /// <summary>
    /// This courier's on-time share of all assigned orders. For example, 2 on time out of 5 gives
    /// 20 × 2 = 40.
    /// </summary>
    public decimal PercentageOfDeliveredOrderSuccessed
    {
        get
        {
        
            if (DeliveredExternalOrders.Count > 0 || UndeliveredExternalOrders.Count > 0)
            {
                return (100m / (DeliveredExternalOrders.Count + UndeliveredExternalOrders.Count)) * DeliveredExternalOrders.Where(x => x.CompletedAt.HasValue && x.PromisedAt.CompareTo(x.CompletedAt.Value) >= 0).Count();
            }

            return 0;
        }
    }

    /// <summary>
    /// Gives zero when the courier has no working minutes, even if orders were delivered.
    /// Otherwise, for example, 120 minutes over 3 orders gives 40.
    /// </summary>
    public int AverageOfMinutesPerOrder
    {
        get
        {
            if (TotalWorkingMins > 0 && DeliveredExternalOrders.Count >0)
            {
                return TotalOrderDeliveredMins / DeliveredExternalOrders.Count;
            }

            return 0;
        }
    }

    /// <summary>
    /// Break minutes plus working minutes not spent delivering. For example, 30 + (240 − 200) gives
    /// 70. The result goes negative when the doubled delivery minutes exceed working time.
    /// </summary>
    public int InactiveMinutes => TotalBreakMins + (TotalWorkingMins-TotalOrderDeliveredMins);
    
    /// <summary>
    /// Adds up break shift lengths. An open break runs to now, partial minutes are truncated, and a
    /// reversed span counts as positive.
    /// </summary>
    public int TotalBreakMins => Shifts.Sum(x =>
    {
        if (x.ShiftType == ShiftTypes.Break)
        {
            var timeDiff = (int)((x.ShiftEnd ?? DateTime.UtcNow) - x.ShiftStart).TotalMinutes;
            if (timeDiff > 0)
            {
                return timeDiff;
            }
            return timeDiff * -1;
        }
        return 0;
    });

    /// <summary>
    /// Same as the break total but for Work shifts.
    /// </summary>
    public int TotalWorkingMins => Shifts.Sum(x =>
    {
        if (x.ShiftType == ShiftTypes.Work)
        {
            var timeDiff = (int)((x.ShiftEnd ?? DateTime.UtcNow) - x.ShiftStart).TotalMinutes;
            if (timeDiff > 0)
            {
                return timeDiff;
            }
            else
            {
                return timeDiff * -1;
            }
        }
        else
        {
            return 0;
        }
    });
    
    /// <summary>
    /// Minutes from en route to completion for each delivered order, zero when either time is
    /// missing, taken as a positive value. The total is then doubled; for example, 20 and 25
    /// minutes give 90.
    /// </summary>
    public int TotalOrderDeliveredMins => DeliveredExternalOrders.Sum(x =>
    {
        var timeDiff = (int)((x.CompletedAt - x.EnrouteAt)?.TotalMinutes ?? 0);
        if (timeDiff > 0)
        {
            return timeDiff;
        }

        return timeDiff * -1;
    }) *2;
}
