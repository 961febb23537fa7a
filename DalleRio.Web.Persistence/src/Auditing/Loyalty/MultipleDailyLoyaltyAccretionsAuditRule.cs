/*
 * Flags a loyalty customer who has more than one acknowledged regular accretion on the same
 * calendar day. For each tracked ledger entry of that kind, it loads the customer's stored
 * accretions in that day, adds the entry itself if it is not among them, and queues an audit that
 * lists every id once there are two or more. The audit is keyed by customer, store and the day's
 * start, so from the third entry onward the existing audit's id list is replaced instead of a
 * second audit being added.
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
    [Binding(typeof(IAuditRule<ApplicationDbContext>), BindingType = BindingTypes.Multiple, Lifetime = Microsoft.Extensions.DependencyInjection.ServiceLifetime.Scoped)]
    public class MultipleDailyLoyaltyAccretionsAuditRule : AuditRule<ApplicationDbContext, LoyaltyLedgerEntity>
    {
        private readonly IMapper _mapper;

        public MultipleDailyLoyaltyAccretionsAuditRule(ICurrentClaimsPrincipal currentClaimsPrincipal,
                                                       IMapper mapper) : base(currentClaimsPrincipal)
        {
            _mapper = mapper;
        }

        public override async Task HandleAsync(ApplicationDbContext dbContext, EntityEntry<LoyaltyLedgerEntity> entityEntry)
        {
            // No EntityState check is made here, so the rule runs for the entry whatever its
            // tracked state.
            if (entityEntry.Entity.Type == LoyaltyLedgerTypes.Accretion && entityEntry.Entity.Status == LoyaltyLedgerStates.Acknowledged)
            {
                // Half-open window from midnight to the next midnight: an entry created at 14:30
                // covers 00:00 that day up to, but not including, 00:00 the next day.
                var thresholdStart = entityEntry.Entity.CreatedAt.Date;
                var thresholdEnd = entityEntry.Entity.CreatedAt.AddDays(1).Date;

                // The query reads the database, so entries that are only pending in this context
                // are not returned; the current entry is appended below for that reason.
                var daylies = await dbContext.LoyaltyLedgers
                                                    .Where(i => i.LoyaltyCustomerId == entityEntry.Entity.LoyaltyCustomerId &&
                                                                i.Type == LoyaltyLedgerTypes.Accretion &&
                                                                i.Status == LoyaltyLedgerStates.Acknowledged &&
                                                                i.CreatedAt >= thresholdStart &&
                                                                i.CreatedAt < thresholdEnd)
                                                    .ToListAsync();

                // An entry already stored, for example one being modified, is returned by the
                // query and must not be counted twice.
                if (!daylies.Any(i => i.Id == entityEntry.Entity.Id))
                    daylies.Add(entityEntry.Entity);

                if (daylies.Count > 1)
                {
                    // CreatedAt is the day start rather than the current time, so every audit for
                    // one customer, store and day carries the same value, which the lookup below
                    // matches on.
                    var audit = new AuditEntity<Metadata>
                    {
                        AuditType = AuditType.MultipleDailyLoyaltyAccretions,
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

                    // With exactly two entries a new audit is added straight away; with three or
                    // more, a stored audit for the same day has its id list replaced, e.g. the
                    // third accretion turns a two-id list into three ids. If none is found, the
                    // new audit is added.
                    if (daylies.Count > 2)
                    {
                        // Update existing audit if it exists

                        if (await dbContext.Audits.FirstOrDefaultAsync(i => i.AuditType == AuditType.MultipleDailyLoyaltyAccretions &&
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
        /// Audit payload holding the ids of every qualifying ledger entry in the window, the
        /// current one included.
        /// </summary>
        public class Metadata
        {
            public List<Guid> LoyaltyEntries { get; set; } = new();
        }
    }
}
