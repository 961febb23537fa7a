/*
 * Declares listing, updating and deleting of scheduled tasks, with no create call. The list can be
 * reshaped by an optional delegate over an IQueryable of ScheduledTask.
 */
using System;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.ScheduledTasks;

public interface IScheduledTasksApiClient
{
    Task<ApiClientResponse<IEnumerable<ScheduledTask>>> GetAsync(Func<IQueryable<ScheduledTask>, IQueryable<ScheduledTask>>? query = null);
    Task<ApiClientResponse<ScheduledTask>> UpdateAsync(ScheduledTask scheduledTask);
    Task<ApiClientResponse> DeleteAsync(Guid id);
}
