/*
 * Immutable record holding a store Guid and an ExecutedBy string, compared by value.
 */
namespace DalleRio.Web.Domain.Models.ScheduledTasks;

public record CancelStoreTerminatingScheduledTaskMetadata(Guid StoreId, string ExecutedBy);
