/*
 * Lock states as separate bits 1, 2 and 4; for example, SecurityLock | DayClosureLock is 6.
 */
namespace DalleRio.Web.Domain.Enums;

[Flags]
public enum LockStatus
{
    NoLock = 1,
    SecurityLock = 2,
    DayClosureLock = 4,
}
