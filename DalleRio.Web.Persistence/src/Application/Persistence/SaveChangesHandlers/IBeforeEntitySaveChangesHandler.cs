using Microsoft.EntityFrameworkCore.ChangeTracking;

namespace DalleRio.Application.Persistence.SaveChangesHandlers;

/// <summary>
/// Runs over each changed entry before the changes are written.
/// </summary>
public interface IBeforeEntitySaveChangesHandler
{
    bool CanHandle(EntityEntry entityEntry);

    Task HandleAsync(EntityEntry entityEntry, CancellationToken cancellationToken);
}
