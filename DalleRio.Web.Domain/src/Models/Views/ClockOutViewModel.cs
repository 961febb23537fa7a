/*
 * Carries clock-out data, naming only the store and the logged-in employee.
 */
namespace DalleRio.Web.Domain.Models.Views
{
    public class ClockOutViewModel
    {
        public Guid StoreId { get; set; }
        public Guid LoggedInEmployeeId { get; set; }
    }
}
