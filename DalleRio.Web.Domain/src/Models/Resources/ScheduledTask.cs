/*
 * Describes a queued task of a given type with a metadata string, the time after which it may run,
 * repeat and pause flags, completion state, and when it last ran with what result.
 */
using DalleRio.Application.Common;
using DalleRio.Application.Resources;
using System;

namespace DalleRio.Web.Domain.Models.Resources;

public class ScheduledTask : IOwnedResource
{
    public Guid Id { get; set; }
    public long Etag { get; set; }
    public ScheduledTaskTypes TaskType { get; set; }
    public string TaskMetaData { get; set; }
    public DateTime ExecuteAfter { get; set; }
    public bool IsRepetitive { get; set; }
    public bool IsPaused { get; set; }
    public bool HasRun { get; set; }
    public bool IsComplete { get; set; }
    public long Interval { get; set; }
    public DateTime CreatedAt { get; set; }
    public DateTime? ExecutedAt { get; set; }
    public string ExecutionResult { get; set; }
}
