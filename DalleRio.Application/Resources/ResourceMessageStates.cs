/*
 * A flag set of resource changes; Added with Modified gives 3.
 */
namespace DalleRio.Application.Resources;

[Flags]
public enum ResourceMessageStates
{
    None = 0,
    Added = 1,
    Modified = 2,
    Deleted = 4
}
