/*
 * Identifies an employee by number, with an optional shift start and an optional shift end, either
 * of which may be null.
 */
namespace DalleRio.Web.Domain.Models.Prinora.Requests
{
    public class ClockInAndOutRequest
    {
        #region Public Properties

        public string EmployeeNumber { get; set; }

        public DateTime? ShiftStart { get; set; }

        public DateTime? ShiftEnd { get; set; }

        #endregion Public Properties
    }
}
