/*
 * Declares one call that lists orders as CustomerOrderListViewModel items, keyed by a store id and
 * a second id.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Views;
using System.Collections.Generic;
using System.Threading.Tasks;
using System;

namespace DalleRio.Web.Clients.Stores.Customers;

public interface ICustomerOrdersWebApiClient
{
    Task<ApiClientResponse<IEnumerable<CustomerOrderListViewModel>>> GetAsync(Guid storeId, Guid id);
}
