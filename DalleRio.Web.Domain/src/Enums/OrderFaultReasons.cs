/*
 * Fault reasons as bit flags; None is 0, meaning no bit is set.
 */
namespace DalleRio.Web.Domain.Enums;

[Flags]
public enum OrderFaultReasons
{
    None                        = 0x00,

    BusinessCaseFinalizeFailed  = 0x01,
}
