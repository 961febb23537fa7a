using DalleRio.Application.Persistence.Auditing;
using Microsoft.EntityFrameworkCore;

namespace DalleRio.Application.Persistence;

/// <summary>
/// A context whose saves first run the audit rules over the tracked changes, so the audits they
/// add are written in the same save.
/// </summary>
public abstract class AuditableDbContext<TContext> : DbContext
    where TContext : AuditableDbContext<TContext>
{
    private readonly IAuditService<TContext> _auditService;

    public DbSet<AuditEntity> Audits { get; set; } = null!;

    protected AuditableDbContext(DbContextOptions options, IAuditService<TContext> auditService) : base(options)
    {
        _auditService = auditService;
    }

    protected override void OnModelCreating(ModelBuilder builder)
    {
        base.OnModelCreating(builder);

        builder.ApplyAuditConfiguration(typeof(TContext).Assembly);
    }

    public override async Task<int> SaveChangesAsync(CancellationToken cancellationToken = default)
    {
        await _auditService.AuditAsync((TContext)this, cancellationToken);

        return await base.SaveChangesAsync(cancellationToken);
    }
}
