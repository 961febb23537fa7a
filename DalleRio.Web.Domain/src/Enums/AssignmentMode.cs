/*
 * Three assignment policies numbered 1 to 3, so no member has the default value 0.
 */
namespace DalleRio.Web.Domain.Enums;

public enum AssignmentMode
{
    None    = 1,
    Strict  = 2,
    Warn    = 3
}
