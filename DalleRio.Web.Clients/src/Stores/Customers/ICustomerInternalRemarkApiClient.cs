/*
 * Declares internal-remark calls for a store's customer: list remarks as view models, create an
 * InternalRemark resource, and call SetHandle, which takes a user id alongside the store id and
 * the other id.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views;
using System;

namespace DalleRio.Web.Clients.Stores.Customers;

public interface ICustomerInternalRemarkApiClient
{
    Task<ApiClientResponse> SetHandle(Guid storeId, Guid id, Guid userId);
    Task<ApiClientResponse<IEnumerable<CustomerInternalRemarkListViewModel>>> GetAsync(Guid storeId, Guid id);
    Task<ApiClientResponse<InternalRemark>> CreateAsync(InternalRemark resource);
}
