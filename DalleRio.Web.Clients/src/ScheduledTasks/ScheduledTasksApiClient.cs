/*
 * Lists, updates and deletes scheduled tasks through /api/scheduled-tasks. Listing accepts an
 * optional query over ScheduledTask, which is passed with the path to the inherited queryable
 * GetAsync.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.ScheduledTasks
{
    internal class ScheduledTasksApiClient : QueryableApiClient, IScheduledTasksApiClient
    {
        public ScheduledTasksApiClient(HttpClient httpClient) : base(httpClient)
        { }

        public async Task<ApiClientResponse<IEnumerable<ScheduledTask>>> GetAsync(
           Func<IQueryable<ScheduledTask>, IQueryable<ScheduledTask>> query = default
       ) => await GetAsync<IEnumerable<ScheduledTask>, ScheduledTask>($"/api/scheduled-tasks", query);

        /// <summary>
        /// Sends a PUT to the collection path, so the task body is the only place an identifier
        /// travels, unlike DeleteAsync, which puts the Guid in the path.
        /// </summary>
        public async Task<ApiClientResponse<ScheduledTask>> UpdateAsync(ScheduledTask scheduledTask) =>
            await PutAsync<ScheduledTask, ScheduledTask>("/api/scheduled-tasks", scheduledTask);

        public async Task<ApiClientResponse> DeleteAsync(Guid id) =>
            await DeleteAsync($"/api/scheduled-tasks/{id}");
    }
}
