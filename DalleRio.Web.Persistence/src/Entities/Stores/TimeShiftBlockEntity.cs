/*
 * Extends the TimeShiftBlock model with links to its store and to the TimeBlockEntity that groups
 * it.
 */
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources.Time;

namespace DalleRio.Web.Persistence.Entities.Stores
{
    public class TimeShiftBlockEntity : TimeShiftBlock , IMap<TimeShiftBlock>
    {
        public StoreEntity Store { get; set; }
        public TimeBlockEntity TimeBlock { get; set; }
    }
}
