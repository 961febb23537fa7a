/*
 * Reads the log entries of one order as view models, and records an iDEAL event for that order
 * from the given event data.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views.OrderLogs;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Stores.Orders.Logs;
public interface ILogApiClient
{
    Task<ApiClientResponse<IEnumerable<OrderLogViewModel>>> GetAsync(
        Guid storeId, Guid orderId);

    Task<ApiClientResponse> CreateIDealEvent(Guid storeId, Guid orderId, OrderIDealEventData orderIDealEventData);
}
