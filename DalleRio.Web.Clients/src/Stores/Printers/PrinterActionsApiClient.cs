/*
 * Sends a body-less PUT that opens the cash drawer for a store, with the optional profile id as
 * the last path segment. A null profileId interpolates as empty, so the path ends in
 * open-cash-drawer/.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources;

namespace DalleRio.Web.Clients.Stores.Printers
{
    public class PrinterActionsApiClient : ApiClient, IPrinterActionsApiClient
    {
        public PrinterActionsApiClient(HttpClient httpClient) : base(httpClient)
        {
        }

        public async Task<ApiClientResponse> OpenCashDrawer(Guid storeId, Guid? profileId)
        {
            return await PutAsync($"/api/stores/{storeId}/printers/actions/open-cash-drawer/{profileId}");
        }

    }
}
