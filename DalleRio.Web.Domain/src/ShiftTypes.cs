/*
 * Shift kinds: Work is 0 and the default, Break is 1.
 */
namespace DalleRio.Web.Domain;

public enum ShiftTypes
{
    Work = 0,
    Break = 1
}
