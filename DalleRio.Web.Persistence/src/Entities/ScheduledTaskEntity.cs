/*
 * Inherits ScheduledTask unchanged; it adds no members, only the IMap<ScheduledTask> declaration.
 */
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources;

namespace DalleRio.Web.Persistence.Entities;

public class ScheduledTaskEntity : ScheduledTask, IMap<ScheduledTask>
{
}
