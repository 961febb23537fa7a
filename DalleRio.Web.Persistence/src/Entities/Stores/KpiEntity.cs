/*
 * Extends Kpi with a StoreEntity reference; mappable through IMap<Kpi>.
 */
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Application.Mapping;

namespace DalleRio.Web.Persistence.Entities.Stores;

public class KpiEntity : Kpi, IMap<Kpi>
{
    public StoreEntity Store { get; set; }
}
