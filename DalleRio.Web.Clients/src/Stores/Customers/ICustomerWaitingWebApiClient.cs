/*
 * Declares one call that returns a single CustomerWaitingModel for the given store.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Views;
using System.Threading.Tasks;
using System;

namespace DalleRio.Web.Clients.Stores.Customers;

public interface ICustomerWaitingWebApiClient
{
    Task<ApiClientResponse<CustomerWaitingModel>> GetAsync(Guid storeId);
}
