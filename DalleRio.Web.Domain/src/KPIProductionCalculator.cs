/*
 * Turns counts of open kitchen and delivery orders into a load figure, then into workload
 * percentages, using per-time-block averages read from IKPISettings on each call.
 */
using DalleRio.Web.Domain.Settings;

namespace DalleRio.Web.Domain;

public class KPIProductionCalculator
{
    private readonly IKPISettings _kpiSettings;
    public KPIProductionCalculator(IKPISettings kpiSettings)
    {
        _kpiSettings = kpiSettings;
    }

    public decimal KitchenOrderRevenuesToBePrepared(int currentCountOfOrdersInKitchen)
    {
        return (decimal)(currentCountOfOrdersInKitchen * _kpiSettings.AverageRevenuePerKitchenEmployeePerTimeBlock);
    }

    public decimal CourierOrderRevenuesToBeDelivered(int currentCountOfOrdersInDelivery)
    {
        return (decimal)(currentCountOfOrdersInDelivery * _kpiSettings.AverageNumberOfOrdersPerCourierPerTimeBlock);
    }

    /// <summary>
    /// Kitchen workload is 100 / (employees × average revenue) × revenue; for example, 2 employees,
    /// an average of 50 and revenue of 150 give 150. It returns 0 when either input is zero, so a
    /// zero employee count is never divided by.
    /// </summary>
    public decimal KitchenWorkloadCalculate(int countOfKitchenEmployeesClockedIn, decimal orderRevenuesToBePrepared)
    {
        if (orderRevenuesToBePrepared != 0 && countOfKitchenEmployeesClockedIn != 0)
        {
            return (100 / (decimal)(countOfKitchenEmployeesClockedIn * _kpiSettings.AverageRevenuePerKitchenEmployeePerTimeBlock)) * orderRevenuesToBePrepared;
        }

        return 0;
    }

    /// <summary>
    /// Uses the same formula with the per-courier order average, and also returns 0 when either
    /// input is zero.
    /// </summary>
    public decimal DeliveryWorkloadCalculate(int countOfCourierEmployeesClockedIn, decimal orderRevenuesToBeDelivered)
    {
        if (orderRevenuesToBeDelivered != 0 && countOfCourierEmployeesClockedIn != 0)
        { return (100 / (decimal)(countOfCourierEmployeesClockedIn * _kpiSettings.AverageNumberOfOrdersPerCourierPerTimeBlock)) * orderRevenuesToBeDelivered; }

        return 0;
    }

}
