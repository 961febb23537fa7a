/*
 * Fetches one employee's external orders as list view models, with an optional query over
 * ExternalOrder passed to the QueryableApiClient plumbing.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections.Generic;
using System;
using System.Linq;

namespace DalleRio.Web.Clients.Employees.Orders
{
    internal class ExternalOrderApiClient : QueryableApiClient, IExternalOrderApiClient
    {
        public ExternalOrderApiClient(HttpClient httpClient) : base(httpClient)
        {
        }


        public async Task<ApiClientResponse<IEnumerable<ExternalOrderListViewModel>>> GetEmployeeOrdersAsync(Guid employeeId, Func<IQueryable<ExternalOrder>,
           IQueryable<ExternalOrder>>? query = null)
        {
            // The employee id fixes the route, and the query narrows the results within it.
            return await GetAsync<IEnumerable<ExternalOrderListViewModel>, ExternalOrder>
                ($"/api/employees/{employeeId}/orders", query);
        }
    }
}
