using Microsoft.EntityFrameworkCore;

namespace DalleRio.Application.Persistence.Auditing;

/// <summary>
/// One audit raised by an audit rule: what kind, on which resource within which scope, by whom.
/// </summary>
public class AuditEntity
{
    public Guid Id { get; set; }
    public AuditType AuditType { get; set; }
    public EntityState EntityState { get; set; }
    public Guid? UserId { get; set; }
    public DateTime CreatedAt { get; set; }
    public Guid? ResourceId { get; set; }
    public Guid? ScopeId { get; set; }
}

/// <summary>
/// An audit that carries metadata, stored as JSON beside the audit.
/// </summary>
public class AuditEntity<TMetadata> : AuditEntity
{
    public TMetadata Metadata { get; set; }
}
