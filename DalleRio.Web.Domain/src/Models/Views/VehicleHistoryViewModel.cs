/*
 * Holds one period of a vehicle's use; EndDate stays null while the period is open.
 */
namespace DalleRio.Web.Domain.Models.Views;

public class VehicleHistoryViewModel
{
    public Guid VehicleId { get; set; }
    public string? CourierName { get; set; }
    public DateTime StartDate { get; set; }
    public DateTime? EndDate { get; set; }
}
