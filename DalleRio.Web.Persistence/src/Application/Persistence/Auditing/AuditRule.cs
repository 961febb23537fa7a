/*
 * Base class for audit rules that each handle one entity type. CanHandle matches entries whose
 * entity is a TEntity, the untyped HandleAsync narrows the entry to EntityEntry<TEntity> for the
 * subclass's override, and CreateAudit builds the audit record from that entry and the current
 * principal.
 */
using DalleRio.Application.Identity;
using Microsoft.EntityFrameworkCore.ChangeTracking;

namespace DalleRio.Application.Persistence.Auditing;

/// <summary>
/// An audit rule for the changes of one entity type.
/// </summary>
public abstract class AuditRule<TContext, TEntity> : IAuditRule<TContext>
    where TEntity : class
{
    protected ICurrentClaimsPrincipal CurrentClaimsPrincipal { get; }

    protected AuditRule(ICurrentClaimsPrincipal currentClaimsPrincipal)
    {
        CurrentClaimsPrincipal = currentClaimsPrincipal;
    }

    public virtual bool CanHandle(EntityEntry entityEntry)
        => entityEntry.Entity is TEntity;

    /// <summary>
    /// The cast assumes CanHandle has already returned true; an entry for any other entity type
    /// throws InvalidCastException here.
    /// </summary>
    public Task HandleAsync(TContext dbContext, EntityEntry entityEntry)
        => HandleAsync(dbContext, entityEntry.Context.Entry((TEntity)entityEntry.Entity));

    public abstract Task HandleAsync(TContext dbContext, EntityEntry<TEntity> entityEntry);

    /// <summary>
    /// Timestamps in UTC and leaves UserId null when there is no current claims principal; the
    /// entry's state is read at the moment of the call.
    /// </summary>
    protected AuditEntity CreateAudit(AuditType auditType, EntityEntry entityEntry, Guid resourceId, Guid? scopeId)
        => new()
        {
            AuditType = auditType,
            EntityState = entityEntry.State,
            UserId = CurrentClaimsPrincipal.ClaimsPrincipal?.UserId,
            CreatedAt = DateTime.UtcNow,
            ResourceId = resourceId,
            ScopeId = scopeId
        };
}
