/*
 * Carries an employee's position as a LatLong, together with a FromDebug flag.
 */
using DalleRio.Application.Persistence.Common;

namespace DalleRio.Web.Domain.Models.Map
{
    public class EmployeeLocation
    {
        #region Public Properties

        public Guid EmployeeId { get; set; }

        public LatLong Location { get; set; }

        public bool FromDebug { get; set; }

        #endregion Public Properties
    }
}
