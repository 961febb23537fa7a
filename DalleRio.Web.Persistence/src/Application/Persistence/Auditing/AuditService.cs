using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Application.Persistence.Auditing;

/// <summary>
/// Runs every audit rule of the context over the entries added, modified or deleted since the
/// last save.
/// </summary>
[Binding(typeof(IAuditService<>), Lifetime = ServiceLifetime.Scoped)]
public class AuditService<TContext> : IAuditService<TContext>
    where TContext : AuditableDbContext<TContext>
{
    private readonly IEnumerable<IAuditRule<TContext>> _auditRules;

    public AuditService(IEnumerable<IAuditRule<TContext>> auditRules)
    {
        _auditRules = auditRules;
    }

    public async Task AuditAsync(TContext dbContext, CancellationToken cancellationToken = default)
    {
        // The rules add audits to the same tracker, so the entries are read once beforehand.
        var entityEntries = dbContext.ChangeTracker.Entries()
            .Where(i => i.State is EntityState.Added or EntityState.Modified or EntityState.Deleted)
            .ToList();

        foreach (var entityEntry in entityEntries)
        {
            foreach (var auditRule in _auditRules.Where(i => i.CanHandle(entityEntry)))
            {
                await auditRule.HandleAsync(dbContext, entityEntry);
            }
        }
    }
}
