/*
 * Sends actions on one external order of a store, each as a single request to a path under
 * /api/stores/{storeId}/orders/external/{externalOrderId}/actions. Most actions are PUTs that
 * carry a typed body, no body, or ids in the path. The late-SMS and receipt-event actions are
 * POSTs, and the availability check is the only GET. Only SetStatusAsync and
 * IsAvailableSetOrderStatusAsync read a typed result; every other method returns the untyped
 * ApiClientResponse. ExternalOrderApiClient builds this class over its own HttpClient, and no
 * state is held here.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Sms;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Models.Views.Orders;

namespace DalleRio.Web.Clients.Stores.Orders
{
    internal class ExternalOrderActionApiClient : ApiClient, IExternalOrderActionApiClient
    {
        public ExternalOrderActionApiClient(HttpClient httpClient) : base(httpClient)
        {
        }

        /// <summary>
        /// The status enum value itself is the PUT body, and the response is read back as an
        /// ExternalOrder.
        /// </summary>
        public async Task<ApiClientResponse<ExternalOrder>> SetStatusAsync(Guid storeId, Guid externalOrderId, ExternalOrderStatusTypes request)
        {
            return await PutAsync<ExternalOrderStatusTypes, ExternalOrder>($"/api/stores/{storeId}/orders/external/{externalOrderId}/actions/set-status", request);
        }

        public async Task<ApiClientResponse> PrintCustomerTicketAsync(Guid storeId, Guid externalOrderId)
        {
            return await PutAsync($"/api/stores/{storeId}/orders/external/{externalOrderId}/actions/print-customer-ticket");
        }

        public async Task<ApiClientResponse> PrintKitchenTicketAsync(Guid storeId, Guid externalOrderId)
        {
            return await PutAsync($"/api/stores/{storeId}/orders/external/{externalOrderId}/actions/print-kitchen-ticket");
        }

        public async Task<ApiClientResponse> PrintLabelTicketAsync(Guid storeId, Guid externalOrderId)
        {
            return await PutAsync($"/api/stores/{storeId}/orders/external/{externalOrderId}/actions/print-label-ticket");
        }

        /// <summary>
        /// orderId is the last path segment while externalOrderId sits earlier in the path, so both
        /// ids are required. The comment text is the request body.
        /// </summary>
        public async Task<ApiClientResponse> SetCommentAsync(Guid storeId, Guid externalOrderId, Guid orderId, string request)
        {
            return await PutAsync<string>($"/api/stores/{storeId}/orders/external/{externalOrderId}/actions/set-comment/{orderId}", request);
        }

        public async Task<ApiClientResponse> SetKitchenStartAtAsync(Guid storeId, Guid externalOrderId)
        {
            return await PutAsync($"/api/stores/{storeId}/orders/external/{externalOrderId}/actions/set-kitchenstartAt");
        }

        /// <summary>
        /// Unlike the print and kitchen-start actions around it, this PUT carries a body: the
        /// SetOrderKitchenSequenceModel.
        /// </summary>
        public async Task<ApiClientResponse> SetOrderKitchenSequenceAsync(Guid storeId, Guid externalOrderId, SetOrderKitchenSequenceModel updateOrderKitchenSequenceModel)
        {
            return await PutAsync<SetOrderKitchenSequenceModel>($"/api/stores/{storeId}/orders/external/{externalOrderId}/actions/set-kitchenSequence", updateOrderKitchenSequenceModel);
        }

        public async Task<ApiClientResponse> SendOrderLateSmsAsync(Guid storeId, Guid externalOrderId, SmsModel smsModel)
        {
            // Unlike the other writes in this class, this is a POST, with the SmsModel as body and
            // no typed result.
            return await PostAsync($"/api/stores/{storeId}/orders/external/{externalOrderId}/actions/send-order-late-sms", smsModel);
        }

        public async Task<ApiClientResponse> SetOrderLineGiftCardId(Guid storeId, Guid externalOrderId, Guid orderLineId, Guid giftCardId)
        {
            // Both the order line and the gift card are identified only by path segments, so this
            // PUT carries no body.
            return await PutAsync($"/api/stores/{storeId}/orders/external/{externalOrderId}/actions/set-orderline-giftcardid/orderline/{orderLineId}/giftcard/{giftCardId}");
        }

        public async Task<ApiClientResponse> SetOrderLineProcessStateAsync(Guid storeId, Guid externalOrderId, OrderLineProcessStateModel request)
        {
            return await PutAsync<OrderLineProcessStateModel>($"/api/stores/{storeId}/orders/external/{externalOrderId}/actions/set-orderline-processstate", request);
        }

        /// <summary>
        /// This is the only GET in the class, and its result is read as an
        /// IsAvailableSetOrderStatusModel.
        /// </summary>
        public async Task<ApiClientResponse<IsAvailableSetOrderStatusModel>> IsAvailableSetOrderStatusAsync(Guid storeId, Guid externalOrderId)
        {
            return await GetAsync<IsAvailableSetOrderStatusModel>($"/api/stores/{storeId}/orders/external/{externalOrderId}/actions/is-available-set-order-status");
        }

        public async Task<ApiClientResponse> SendOrderReceiptEventAsync(Guid storeId, Guid externalOrderId)
        {
            // This is a body-less POST, unlike the body-less print actions above, which are PUTs.
            return await PostAsync($"/api/stores/{storeId}/orders/external/{externalOrderId}/actions/send-print-order-receipt-event");
        }
    }
}
