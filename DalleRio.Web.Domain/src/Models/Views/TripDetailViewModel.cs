/*
 * Holds one delivery trip of an employee: its number, calculated distance, leave time, calculated
 * arrival time, orders and completion time. IsCompletedAt is null while the trip is unfinished.
 */
namespace DalleRio.Web.Domain.Models.Views
{
    public class TripDetailViewModel
    {
        public Guid Id { get; set; }
        public int TripNumber { get; set; }
        public Guid EmployeeId { get; set; }
        public double CalculatedDistance { get; set; }
        public DateTime TripLeaveTime { get; set; }
        public DateTime CalculatedETA { get; set; }
        public List<TripOrderDetailViewModel> ExternalOrders { get; set; } = new();
        public DateTime? IsCompletedAt { get; set; }
    }
}
