/*
 * Reads and writes a store's external orders through paths under
 * /api/stores/{storeId}/orders/external. It exposes the per-order action and route clients as the
 * Actions and Route properties. The constructor builds both sub-clients over the same HttpClient,
 * so all three share its base address and default headers. List reads that take a query delegate
 * use the QueryableApiClient overload, which also receives ExternalOrder as the queried type. The
 * other reads, the create and the update use the plain typed calls.
 */
using DalleRio.Application.Clients;
using DalleRio.Application.Menu.Composition;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Models;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Models.Views.Orders;

namespace DalleRio.Web.Clients.Stores.Orders
{
    internal class ExternalOrderApiClient : QueryableApiClient, IExternalOrderApiClient
    {
        public IExternalOrderActionApiClient Actions { get; }
        public IExternalOrderRouteApiClient Route { get; }

        public ExternalOrderApiClient(HttpClient httpClient) : base(httpClient)
        {
            Actions = new ExternalOrderActionApiClient(httpClient);
            Route = new ExternalOrderRouteApiClient(httpClient);
        }

        /// <summary>
        /// query is optional, and null is passed through as is. The query is written against
        /// ExternalOrder, while the returned items are typed as ExternalOrderListViewModel.
        /// </summary>
        public async Task<ApiClientResponse<IEnumerable<ExternalOrderListViewModel>>> GetAsync(Guid storeId, Func<IQueryable<ExternalOrder>, IQueryable<ExternalOrder>>? query = null)
        {
            return await GetAsync<IEnumerable<ExternalOrderListViewModel>, ExternalOrder>($"/api/stores/{storeId}/orders/external", query);
        }

        public async Task<ApiClientResponse<ExternalOrderViewModel>> GetAsync(Guid storeId, Guid id)
        {
            return await GetAsync<ExternalOrderViewModel>($"/api/stores/{storeId}/orders/external/{id}");
        }

        /// <summary>
        /// The integer receipt number is formatted into the same segment position where the by-id
        /// overload puts a Guid, so the two paths differ only in the text of that segment.
        /// </summary>
        public async Task<ApiClientResponse<ExternalOrderListViewModel>> GetByReceiptNumberAsync(Guid storeId, int receiptNumber)
        {
            return await GetAsync<ExternalOrderListViewModel>($"/api/stores/{storeId}/orders/external/{receiptNumber}");
        }

        /// <summary>
        /// Every filter is sent on each call. Null strings become empty through ?? and are then
        /// percent-encoded by Uri.EscapeDataString; for example, an address of "Main St 5" becomes
        /// "Main%20St%205". The integers are written as plain digits, so a receiptNumber of 0 still
        /// appears as receiptNumber=0. The enums are written through ToString, which gives the
        /// member name for defined values.
        /// </summary>
        public async Task<ApiClientResponse<IEnumerable<ExternalOrderListViewModel>>> GetFilteredList(Guid storeId, string? customerName, string? phoneNumber, string? address, string? zipcode, int receiptNumber, string? productName, int providerClientIdentifier, SalesAreaTypes salesAreaType, PeriodTypes periodType)
        {
            return await GetAsync<IEnumerable<ExternalOrderListViewModel>>($"/api/stores/{storeId}/orders/external/filtered-orders?customerName={Uri.EscapeDataString(customerName ?? string.Empty)}&phoneNumber={Uri.EscapeDataString(phoneNumber ?? string.Empty)}&address={Uri.EscapeDataString(address ?? string.Empty)}&zipcode={Uri.EscapeDataString(zipcode ?? string.Empty)}&receiptNumber={receiptNumber}&productName={Uri.EscapeDataString(productName ?? string.Empty)}&providerClientIdentifier={providerClientIdentifier}&salesAreaType={salesAreaType}&periodType={periodType}");
        }

        /// <summary>
        /// Create is a POST and update is a PUT to the same collection path. The update carries the
        /// order's identity only in the model body.
        /// </summary>
        public async Task<ApiClientResponse<ExternalOrderViewModel>> CreateAsync(Guid storeId, ExternalOrderViewModel model)
        {
            return await PostAsync<ExternalOrderViewModel, ExternalOrderViewModel>($"/api/stores/{storeId}/orders/external", model);
        }

        public async Task<ApiClientResponse<ExternalOrderViewModel>> UpdateAsync(Guid storeId, ExternalOrderViewModel model)
        {
            return await PutAsync<ExternalOrderViewModel, ExternalOrderViewModel>($"/api/stores/{storeId}/orders/external", model);
        }

        public async Task<ApiClientResponse<IEnumerable<ExternalOrderListViewModel>>> GetCourierOwnerOpenOrdersAsync(Guid storeId)
        {
            return await GetAsync<IEnumerable<ExternalOrderListViewModel>>($"/api/stores/{storeId}/orders/external/courier-owner-open-orders");
        }

        public async Task<ApiClientResponse<IEnumerable<KitchenOrderListViewModel>>> GetKitchenOrdersAsync(Guid storeId)
        {
            return await GetAsync<IEnumerable<KitchenOrderListViewModel>>($"/api/stores/{storeId}/orders/external/kitchen-orders");
        }

        public async Task<ApiClientResponse<OrderDetailViewModel>> GetOrderDetailAsync(Guid storeId, Guid externalOrderId, VehicleTypes vehicleType)
        {
            // The vehicle type enum is written into the path by its ToString value, between the
            // order id and the order-detail segment.
            return await GetAsync<OrderDetailViewModel>($"/api/stores/{storeId}/orders/external/{externalOrderId}/vehicleType/{vehicleType}/order-detail");
        }

        public async Task<ApiClientResponse<IEnumerable<DayClosureOrderListViewModel>>> GetDayClosureOrdersAsync(Guid storeId, DateTime promisedAtThreshold)
        {
            // The filter uses strict less-than, so an order promised exactly at
            // promisedAtThreshold is left out. The query is written against ExternalOrder, and the
            // results are typed as DayClosureOrderListViewModel.
            return await GetAsync<IEnumerable<DayClosureOrderListViewModel>, ExternalOrder>($"/api/stores/{storeId}/orders/external/dayclosure-orders", i => i.Where(x => x.PromisedAt < promisedAtThreshold));
        }

        public async Task<ApiClientResponse<int>> GetMaxOrderTicketNumberAsync(Guid storeId)
        {
            return await GetAsync<int>($"/api/stores/{storeId}/orders/external/max-order-ticket");
        }

        public async Task<ApiClientResponse<OrderAppBarViewModel>> GetOrderAppBarViewModelAsync(Guid storeId)
        {
            return await GetAsync<OrderAppBarViewModel>($"/api/stores/{storeId}/orders/external/order-app-bar-views");
        }
    }
}
