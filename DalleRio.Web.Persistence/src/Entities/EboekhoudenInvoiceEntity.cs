/*
 * Persistence entity for EboekhoudenInvoice that adds no members and implements
 * IMap<EboekhoudenInvoice>.
 */
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources;

namespace DalleRio.Web.Persistence.Entities;

public class EboekhoudenInvoiceEntity
    : EboekhoudenInvoice, IMap<EboekhoudenInvoice>
{
}
