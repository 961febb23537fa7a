/*
 * Phone validation levels numbered 0 to 2; None is the default.
 */
namespace DalleRio.Web.Domain.Enums;

public enum PhoneValidationTypes
{
    None = 0,
    Warn = 1,
    Strict = 2,
}
