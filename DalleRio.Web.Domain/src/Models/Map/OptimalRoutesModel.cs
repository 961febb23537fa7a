/*
 * Holds a store's point and the list of target points for route planning.
 */
using DalleRio.Application.Persistence.Common;

namespace DalleRio.Web.Domain.Models.Map
{
    public class OptimalRoutesModel
    {
        #region Public Properties

        public Point StorePoint { get; set; }

        public List<Point> TargetPoints { get; set; }

        #endregion Public Properties
    }
}
