/*
 * Extends DayClosureCashStatement with a virtual StoreEntity reference and marks it mappable
 * through IMap.
 */
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Application.Mapping;

namespace DalleRio.Web.Persistence.Entities.Stores;

public class DayClosureCashStatementEntity : DayClosureCashStatement, IMap<DayClosureCashStatement>
{
    public virtual StoreEntity Store { get; set; }
}
