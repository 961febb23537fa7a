/*
 * Extends Printer with a virtual StoreEntity reference; mappable through IMap<Printer>.
 */
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Application.Mapping;

namespace DalleRio.Web.Persistence.Entities.Stores;

public class PrinterEntity : Printer, IMap<Printer>
{
    public virtual StoreEntity Store { get; set; }
}
