/*
 * Persistence entity that extends the StoreFilter model with a required owning store and is
 * mappable to StoreFilter.
 */
using System.ComponentModel.DataAnnotations;
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources.StoreFilters;

namespace DalleRio.Web.Persistence.Entities.Stores.Filters;

public class StoreFilterEntity : StoreFilter, IMap<StoreFilter>
{
    [Required]
    public virtual StoreEntity Store { get; set; } = null!;
}
