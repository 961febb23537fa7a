/*
 * Audits the pending changes of an auditable context asynchronously, with cancellation.
 */
namespace DalleRio.Application.Persistence;

public interface IAuditService<in TContext>
    where TContext : AuditableDbContext<TContext>
{
    Task AuditAsync(TContext dbContext, CancellationToken cancellationToken = default);
}
