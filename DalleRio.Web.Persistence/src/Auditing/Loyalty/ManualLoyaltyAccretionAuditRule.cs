/*
 * Writes an audit record when a loyalty ledger entry is first added as an acknowledged
 * administrative accretion. It is registered as one of several scoped audit rules for
 * ApplicationDbContext and receives tracked ledger entries; it only queues the audit on the
 * context, so the record is stored with the same save.
 */
using DalleRio.Application.Persistence.Auditing;
using DalleRio.Harmony.Domain;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using System.Threading.Tasks;
using DalleRio.Application.Identity;
using DalleRio.Web.Domain.Models.Resources.Loyalty;
using DalleRio.Web.Persistence.Entities.Loyalty;

namespace DalleRio.Web.Persistence.Auditing.Loyalty
{
    [Binding(typeof(IAuditRule<ApplicationDbContext>), BindingType = BindingTypes.Multiple, Lifetime = Microsoft.Extensions.DependencyInjection.ServiceLifetime.Scoped)]
    public class ManualLoyaltyAccretionAuditRule : AuditRule<ApplicationDbContext, LoyaltyLedgerEntity>
    {
        public ManualLoyaltyAccretionAuditRule(ICurrentClaimsPrincipal currentClaimsPrincipal) : base(currentClaimsPrincipal)
        {
        }

        public override Task HandleAsync(ApplicationDbContext dbContext, EntityEntry<LoyaltyLedgerEntity> entityEntry)
        {
            // The Added check means that an existing entry later changed to acknowledged or
            // administrative does not produce this audit.
            if (entityEntry.State == EntityState.Added && entityEntry.Entity.Type == LoyaltyLedgerTypes.AdministrativeAccretion && entityEntry.Entity.Status == LoyaltyLedgerStates.Acknowledged)
            {
                dbContext.Audits.Add(CreateAudit(AuditType.ManualLoyaltyPoint, entityEntry, entityEntry.Entity.Id, entityEntry.Entity.StoreId));
            }

            return Task.CompletedTask;
        }
    }
}
