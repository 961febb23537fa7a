using DalleRio.Web.Domain.Models.Resources;

namespace DalleRio.Web.Domain;

/// <summary>
/// Computes labour cost from shifts clipped to a requested time window.
/// </summary>
public class LaborCalculator
{
    /// <summary>
    /// Every employee on a shift must have a wage entry, otherwise First throws; a shift without
    /// ShiftEnd is counted as running until now.
    /// </summary>
    public decimal TotalLaborCost(IEnumerable<Shift> shifts, Dictionary<Guid, decimal> employeeIdsAndHourlyWages, DateTime startDateTime, DateTime endDateTime)
    {
        if (shifts.Any() && employeeIdsAndHourlyWages.Any())
        {
            decimal totalLaborCost = 0;
            var groupedEmployees = shifts.GroupBy(x => x.EmployeeId);

            // A window starting in the future or inverted returns zero cost.
            if (startDateTime > DateTime.UtcNow || startDateTime > endDateTime)
            {
                return 0;
            }

            foreach (var groupedShift in groupedEmployees)
            {
                // Wages are divided by 60 so minutes can be multiplied directly, e.g. 18 per hour
                // becomes 0.3 per minute.
                decimal wage = employeeIdsAndHourlyWages.First(i => i.Key == groupedShift.Key).Value/*hourly*/
                    / 60; // rate per minute, so it's possible to work with minutes;

                var sum = Convert.ToDouble(groupedShift.Sum(i =>
                {
                    // Only shifts overlapping the window count; a shift 08:00-12:00 against a
                    // window 10:00-14:00 contributes 120 minutes.
                    var shiftEnd = i.ShiftEnd ?? DateTime.UtcNow;
                    if (i.ShiftStart < endDateTime)
                        if (shiftEnd > startDateTime)
                        {
                            //bereken de begintijd van de shift. Om niet het gehele aantal uren op te tellen als een shift half in zit en half buiten, maar alleen het aantal uren in.
                            var calculatedStartTime = i.ShiftStart < startDateTime && i.ShiftStart < endDateTime ? startDateTime : i.ShiftStart;

                            //bereken de eidntijd van de shift.   
                            var calculatedEndTime = shiftEnd > endDateTime ? endDateTime : shiftEnd;

                            return (calculatedEndTime - calculatedStartTime).TotalMinutes;
                        }

                    return 0;
                }));

                totalLaborCost += (Convert.ToDecimal(sum) * wage);
            }

            return totalLaborCost;
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// Percentage of labour against gross sales, e.g. 300 over 1200 gives 25.
    /// </summary>
    public decimal LaborCostPercentage(decimal totalLaborCost, decimal grossSales)
    {
        if (totalLaborCost > 0 && grossSales > 0)
        {
            return (totalLaborCost / grossSales) * 100;
        }

        // With labour but no sales the result is capped at 100; otherwise zero.
        return totalLaborCost > 0 && grossSales == 0 ? 100 : 0;
    }
}
