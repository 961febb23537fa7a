/*
 * Carries clock-in data: store, employee, an optional vehicle and whether a new shift number
 * applies.
 */
namespace DalleRio.Web.Domain.Models.Views
{
    public class ClockInViewModel
    {
        public Guid StoreId { get; set; }
        public Guid LoggedInEmployeeId { get; set; }
        public bool IsNewShiftNumber { get; set; }
        public Guid? VehicleId { get; set; }
    }
}
