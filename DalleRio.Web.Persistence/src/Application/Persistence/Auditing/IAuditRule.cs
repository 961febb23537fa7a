/*
 * Rule contract: CanHandle filters entries and HandleAsync audits one. TContext is contravariant,
 * so a rule written for a base context also serves derived contexts.
 */
using Microsoft.EntityFrameworkCore.ChangeTracking;

namespace DalleRio.Application.Persistence.Auditing;

public interface IAuditRule<in TContext>
{
    bool CanHandle(EntityEntry entityEntry);

    Task HandleAsync(TContext dbContext, EntityEntry entityEntry);
}
