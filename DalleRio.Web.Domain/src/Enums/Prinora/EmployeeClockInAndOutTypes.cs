/*
 * Sets how strictly clock-in and clock-out rules apply, as None, Warn or Strict, numbered 0 to 2.
 */
namespace DalleRio.Web.Domain.Enums.Prinora;

public enum EmployeeClockInAndOutTypes
{
    None = 0,
    Warn = 1,
    Strict = 2
}
