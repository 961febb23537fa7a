/*
 * Reads a store's Eboekhouden invoices through one GET and returns the inherited helper's response
 * as a list.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources;

namespace DalleRio.Web.Clients.Stores.Eboekhouden;

internal class EboekhoudenInvoiceWebApiClient : ApiClient, IEboekhoudenInvoiceWebApiClient
{
    public EboekhoudenInvoiceWebApiClient(HttpClient httpClient) : base(httpClient)
    {
    }

    public async Task<ApiClientResponse<IEnumerable<EboekhoudenInvoice>>> GetAsync(Guid storeId)
    {
        // The store id is the only route value; no paging or filter value is sent.
        return await GetAsync<IEnumerable<EboekhoudenInvoice>>($"/api/stores/{storeId}/eboekhouden-invoices");
    }
}
