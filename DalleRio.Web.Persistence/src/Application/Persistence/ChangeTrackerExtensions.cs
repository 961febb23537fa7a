/*
 * Runs every registered before-save handler over the pending changes, then performs the save
 * through a delegate the caller supplies, so handlers can adjust entities before they are written.
 * Handlers are resolved from the service provider on each call.
 */
using DalleRio.Application.Persistence.SaveChangesHandlers;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Application.Persistence;

public static class ChangeTrackerExtensions
{
    /// <summary>
    /// Hands every added, modified or deleted entry to the before-save handlers registered in the
    /// service provider, then saves through the given delegate.
    /// </summary>
    public static async Task<int> HandleSaveChanges(this ChangeTracker changeTracker,
        Func<CancellationToken, Task<int>> saveChangesAsync,
        IServiceProvider serviceProvider,
        CancellationToken cancellationToken = default)
    {
        var handlers = serviceProvider.GetServices<IBeforeEntitySaveChangesHandler>().ToList();
        // With no handlers registered, change detection and the entry scan are skipped and the
        // save runs directly.
        if (handlers.Count > 0)
        {
            // Explicit detection brings entry states up to date even when automatic change
            // detection is switched off, so edited properties show as Modified.
            changeTracker.DetectChanges();

            // The list is a snapshot: entities that a handler adds or changes during the loop are
            // not passed to the handlers in this call.
            var entityEntries = changeTracker.Entries()
                .Where(i => i.State is EntityState.Added or EntityState.Modified or EntityState.Deleted)
                .ToList();

            foreach (var entityEntry in entityEntries)
            {
                // Matching handlers run one at a time, in registration order, for each entry.
                foreach (var handler in handlers.Where(i => i.CanHandle(entityEntry)))
                {
                    await handler.HandleAsync(entityEntry, cancellationToken);
                }
            }
        }

        return await saveChangesAsync(cancellationToken);
    }
}
