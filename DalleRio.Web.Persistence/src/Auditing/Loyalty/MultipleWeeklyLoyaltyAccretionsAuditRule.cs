/*
 * Flags a loyalty customer who has more than one acknowledged regular accretion within one
 * Sunday-to-Saturday week. For each tracked ledger entry of that kind, it computes the week's
 * start, loads the customer's stored accretions in that week, adds the entry if it is not yet
 * stored, and queues an audit listing every id once there are two or more. The audit's CreatedAt
 * is the week start, so together with customer and store it identifies one audit per week, whose
 * id list is replaced from the third entry onward.
 */
using AutoMapper;
using DalleRio.Application.Identity;
using DalleRio.Application.Persistence.Auditing;
using DalleRio.Harmony.Domain;
using DalleRio.Web.Domain.Models.Resources.Loyalty;
using DalleRio.Web.Persistence.Entities.Loyalty;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DalleRio.Web.Persistence.Auditing.Loyalty
{
    /// <summary>
    /// "Week" => 7 days starting on Sunday
    /// </summary>
    [Binding(typeof(IAuditRule<ApplicationDbContext>), BindingType = BindingTypes.Multiple, Lifetime = Microsoft.Extensions.DependencyInjection.ServiceLifetime.Scoped)]
    public class MultipleWeeklyLoyaltyAccretionsAuditRule : AuditRule<ApplicationDbContext, LoyaltyLedgerEntity>
    {
        private readonly IMapper _mapper;

        public MultipleWeeklyLoyaltyAccretionsAuditRule(ICurrentClaimsPrincipal currentClaimsPrincipal,
                                                        IMapper mapper) : base(currentClaimsPrincipal)
        {
            _mapper = mapper;
        }

        public override async Task HandleAsync(ApplicationDbContext dbContext, EntityEntry<LoyaltyLedgerEntity> entityEntry)
        {
            // No EntityState check is made, so the rule runs for the entry whatever its tracked
            // state.
            if (entityEntry.Entity.Type == LoyaltyLedgerTypes.Accretion && entityEntry.Entity.Status == LoyaltyLedgerStates.Acknowledged)
            {
                var thresholdStart = entityEntry.Entity.CreatedAt.Date;
                // DayOfWeek counts Sunday as 0 through Saturday as 6, so subtracting it walks back
                // to Sunday midnight: a Wednesday at 10:00 becomes 00:00 three days earlier, while
                // a Sunday stays on the same date.
                thresholdStart = thresholdStart.AddDays((int)thresholdStart.DayOfWeek * -1);
                // The window is half-open, so an entry at exactly the next Sunday's midnight falls
                // into the following week.
                var thresholdEnd = thresholdStart.AddDays(7);

                // Only stored rows are returned; pending entries in this context are not seen,
                // which is why the current entry is appended below when missing.
                var daylies = await dbContext.LoyaltyLedgers
                                                    .Where(i => i.LoyaltyCustomerId == entityEntry.Entity.LoyaltyCustomerId &&
                                                                i.Type == LoyaltyLedgerTypes.Accretion &&
                                                                i.Status == LoyaltyLedgerStates.Acknowledged &&
                                                                i.CreatedAt >= thresholdStart &&
                                                                i.CreatedAt < thresholdEnd)
                                                    .ToListAsync();

                // Prevents counting the entry twice when it is already stored.
                if (!daylies.Any(i => i.Id == entityEntry.Entity.Id))
                    daylies.Add(entityEntry.Entity);

                if (daylies.Count > 1)
                {
                    // Using the week start as CreatedAt gives each customer, store and week a
                    // stable key for the lookup below.
                    var audit = new AuditEntity<Metadata>
                    {
                        AuditType = AuditType.MultipleWeeklyLoyaltyAccretions,
                        EntityState = entityEntry.State,
                        UserId = CurrentClaimsPrincipal.ClaimsPrincipal?.UserId,
                        CreatedAt = thresholdStart,

                        Metadata = new Metadata
                        {
                            LoyaltyEntries = daylies.Select(i => i.Id).ToList()
                        },

                        ResourceId = entityEntry.Entity.LoyaltyCustomerId,
                        ScopeId = entityEntry.Entity.StoreId,
                    };

                    // With exactly two entries a new audit is added; with three or more, a
                    // matching stored audit has its id list replaced and the method returns,
                    // otherwise a new one is added.
                    if (daylies.Count > 2)
                    {
                        // Update existing audit if it exists
                        if (await dbContext.Audits.FirstOrDefaultAsync(i => i.AuditType == AuditType.MultipleWeeklyLoyaltyAccretions &&
                                                                            i.ResourceId == audit.ResourceId &&
                                                                            i.ScopeId == audit.ScopeId &&
                                                                            i.CreatedAt == audit.CreatedAt) is AuditEntity<Metadata> existingAudit)
                        {
                            existingAudit.Metadata = audit.Metadata;
                            return;
                        }
                    }

                    dbContext.Audits.Add(audit);
                }
            }
        }

        /// <summary>
        /// Audit payload holding the ids of every qualifying accretion in the week, the current one
        /// included.
        /// </summary>
        public class Metadata
        {
            public List<Guid> LoyaltyEntries { get; set; } = new();
        }

        /// <summary>
        /// Typed view of this audit that reads the store from ScopeId and the customer from
        /// ResourceId, mirroring how HandleAsync fills those fields.
        /// </summary>
        public class Audit : AuditEntity<Metadata>
        {
            public Guid StoreId => ScopeId.Value;
            public Guid LoyaltyCustomerId => ResourceId.Value;
        }
    }
}
