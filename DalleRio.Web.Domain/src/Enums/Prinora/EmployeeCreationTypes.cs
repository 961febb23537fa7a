/*
 * Sets how strictly employee creation rules apply, using the same None, Warn and Strict scale as
 * the clock-in setting.
 */
namespace DalleRio.Web.Domain.Enums.Prinora;

public enum EmployeeCreationTypes
{
    None = 0,
    Warn = 1,
    Strict = 2
}
