/*
 * Declares the customer client of a store. It reads one or many customers and updates one. It also
 * exposes the action, order and internal-remark clients as properties, so callers reach those
 * calls through this object.
 */
using System;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Order;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Stores.Customers;

public interface ICustomerWebApiClient
{
    ICustomerActionsWebApiClient Actions { get; }
    ICustomerOrdersWebApiClient Orders { get; }
    ICustomerInternalRemarkApiClient InternalRemark { get; }
    Task<ApiClientResponse<Customer>> GetAsync(Guid storeId, Guid id);
    /// <summary>
    /// The delegate over IQueryable&lt;Customer&gt; is optional and defaults to null.
    /// </summary>
    Task<ApiClientResponse<IEnumerable<Customer>>> GetAsync(Guid storeId, Func<IQueryable<Customer>, IQueryable<Customer>>? query = null);
    Task<ApiClientResponse<Customer>> UpdateAsync(Guid storeId, Customer customer);
}
