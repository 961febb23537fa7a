/*
 * Event sources: System is 1, Automation is 2 and User is 3; no member is 0.
 */
namespace DalleRio.Web.Domain.Enums;

public enum OrderLogEventSources
{
    System = 1,
    Automation = 2,
    User = 3,
}
