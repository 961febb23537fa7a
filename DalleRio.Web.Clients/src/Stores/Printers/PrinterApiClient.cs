/*
 * Manages a store's printers under /api/stores/{storeId}/printers with list, single read, create,
 * update and delete calls. Printer actions are exposed through Actions, which is built over the
 * same HttpClient.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources;

namespace DalleRio.Web.Clients.Stores.Printers
{
    public class PrinterApiClient : ApiClient, IPrinterApiClient
    {
        public IPrinterActionsApiClient Actions { get; }

        public PrinterApiClient(HttpClient httpClient) : base(httpClient)
        {
            Actions = new PrinterActionsApiClient(httpClient);
        }


        public async Task<ApiClientResponse<IEnumerable<Printer>>> GetAsync(Guid storeId)
        {
            return await GetAsync<IEnumerable<Printer>>($"/api/stores/{storeId}/printers");
        }

        public async Task<ApiClientResponse<Printer>> GetAsync(Guid storeId, Guid id)
        {
            return await GetAsync<Printer>($"/api/stores/{storeId}/printers/{id}");
        }

        public async Task<ApiClientResponse<Printer>> CreateAsync(Printer printer)
        {
            // Create and update take the store id from printer.StoreId, so a null printer throws
            // while the path is built. The two differ only in POST versus PUT to the same
            // collection path.
            return await PostAsync<Printer, Printer>($"/api/stores/{printer.StoreId}/printers", printer);
        }

        public async Task<ApiClientResponse<Printer>> UpdateAsync(Printer printer)
        {
            return await PutAsync<Printer, Printer>($"/api/stores/{printer.StoreId}/printers", printer);
        }

        public async Task<ApiClientResponse> DeleteAsync(Guid storeId, Guid id)
        {
            // This resolves to the inherited single-string DeleteAsync rather than to this method,
            // because the argument lists differ.
            return await DeleteAsync($"/api/stores/{storeId}/printers/{id}");
        }
    }
}
