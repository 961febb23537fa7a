/*
 * Base class for before-save handlers that each handle one entity type: a type check selects the
 * entries, and the subclass receives a typed entry.
 */
using Microsoft.EntityFrameworkCore.ChangeTracking;

namespace DalleRio.Application.Persistence.SaveChangesHandlers;

/// <summary>
/// A before-save handler for the entries of one entity type.
/// </summary>
public abstract class BeforeEntitySaveChangesHandlerBase<TEntity> : IBeforeEntitySaveChangesHandler
    where TEntity : class
{
    public virtual bool CanHandle(EntityEntry entityEntry)
        => entityEntry.Entity is TEntity;

    /// <summary>
    /// Fetching the entry again through its context gives the typed EntityEntry&lt;TEntity&gt;; the
    /// cast throws for any other entity, so CanHandle must be checked first, as HandleSaveChanges
    /// does.
    /// </summary>
    public Task HandleAsync(EntityEntry entityEntry, CancellationToken cancellationToken)
        => HandleEntityEntryAsync(entityEntry.Context.Entry((TEntity)entityEntry.Entity), cancellationToken);

    protected abstract Task HandleEntityEntryAsync(EntityEntry<TEntity> entityEntry, CancellationToken cancellationToken);
}
