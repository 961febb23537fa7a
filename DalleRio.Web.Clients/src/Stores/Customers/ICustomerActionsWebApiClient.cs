/*
 * Declares status-only actions on a store's customer: deactivate, activate, and copy the order
 * given by orderId.
 */
using System.Threading.Tasks;
using DalleRio.Application.Clients;
using System;

namespace DalleRio.Web.Clients.Stores.Customers;

public interface ICustomerActionsWebApiClient
{
    Task<ApiClientResponse> InActive(Guid storeId, Guid id);
    Task<ApiClientResponse> Active(Guid storeId, Guid id);
    Task<ApiClientResponse> CopyOrder(Guid storeId, Guid id, Guid orderId);
}
