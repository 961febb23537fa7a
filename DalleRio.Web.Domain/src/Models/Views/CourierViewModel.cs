/*
 * Holds view data for one courier: colour, order counts and amount, position, vehicle,
 * availability and state, current trip and attached orders. All members are plain settable values
 * except IsShowAssignedButton, which is computed.
 */
using DalleRio.Web.Domain.Enums;

namespace DalleRio.Web.Domain.Models.Views
{
    public class CourierViewModel
    {
        public Guid Id { get; set; }
        public string CourierName { get; set; }
        public string Color { get; set; }
        public int OrderCount { get; set; }
        public int DeliveredOrdersCount { get; set; }
        public decimal Amount { get; set; }
        public string LeftAt { get; set; }
        public string EstimatedTimeBack { get; set; }
        /// <summary>
        /// Evaluated on every read, so it is true only while OrderCount is 0. For example, setting
        /// OrderCount to 2 turns it false with no separate update.
        /// </summary>
        public bool IsShowAssignedButton { get { return OrderCount == 0; } }
        public bool IsAvailable { get; set; }
        public DriverLicenses DriverLicence { get; set; }
        public decimal Lat { get; set; }
        public decimal Long { get; set; }
        public IEnumerable<ExternalOrderListViewModel> Orders { get; set; }
        public VehicleTypes VehicleType { get; set; }
        public string MapLabel { get; set; }
        public TripDetailViewModel? CurrentTrip { get; set; }
        public EmployeeState State { get; set; }
        public DateTime? LocationLastUpdated { get; set; }
        public string VehicleName { get; set; }
        /// <summary>
        /// A public field rather than a property, set to NotProcess on every new instance.
        /// </summary>
        public CourierViewButtonProcessType ProcessType = CourierViewButtonProcessType.NotProcess;
    }
}
