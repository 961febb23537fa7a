/*
 * Declares one call that lists a store's Eboekhouden invoices as EboekhoudenInvoice resources.
 */
using System;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Stores.Eboekhouden;

public interface IEboekhoudenInvoiceWebApiClient
{
    Task<ApiClientResponse<IEnumerable<EboekhoudenInvoice>>> GetAsync(Guid storeId);
}
