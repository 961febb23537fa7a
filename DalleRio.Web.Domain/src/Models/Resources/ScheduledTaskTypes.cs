/*
 * Declares no named values; any value of this type is an unnamed integer.
 */
namespace DalleRio.Web.Domain.Models.Resources;

public enum ScheduledTaskTypes
{
}
