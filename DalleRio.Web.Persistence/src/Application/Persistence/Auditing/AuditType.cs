/*
 * Kinds of audit record; numbering starts at 1, so the default zero names none.
 */
namespace DalleRio.Application.Persistence.Auditing;

public enum AuditType
{
    ManualLoyaltyPoint = 1,
    MultipleDailyLoyaltyAccretions = 2,
    MultipleWeeklyLoyaltyAccretions = 3
}
