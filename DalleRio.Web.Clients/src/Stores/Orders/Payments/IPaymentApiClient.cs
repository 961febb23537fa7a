/*
 * Lists, adds and deletes the payments of one order. Each call takes the store id and the order
 * id, and delete also takes the payment's own id.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Order;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Stores.Orders.Payments;
public interface IPaymentApiClient
{
    Task<ApiClientResponse<IEnumerable<OrderPayment>>> GetAsync(
        Guid storeId, Guid orderId);

    Task<ApiClientResponse<OrderPayment>> CreateAsync(
        Guid storeId, Guid orderId, OrderPayment orderPayment);

    Task<ApiClientResponse> DeleteAsync(
        Guid storeId, Guid orderId, Guid id);
}
