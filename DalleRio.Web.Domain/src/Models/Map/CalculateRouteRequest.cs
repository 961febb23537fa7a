/*
 * Requests a route for a store between a start point and an end point, for a given vehicle type.
 * Point comes from the persistence common namespace.
 */
using DalleRio.Application.Persistence.Common;
using DalleRio.Web.Domain.Enums;

namespace DalleRio.Web.Domain.Models.Map
{
    public class CalculateRouteRequest
    {
        #region Public Properties

        public Guid StoreId { get; set; }

        public VehicleTypes VehicleType { get; set; }

        public Point StartPoint { get; set; }

        public Point EndPoint { get; set; }

        #endregion Public Properties
    }
}
