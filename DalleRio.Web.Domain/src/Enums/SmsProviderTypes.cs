/*
 * SMS provider kinds with a single member at value 1, so no member is 0.
 */
namespace DalleRio.Web.Domain.Enums;

public enum SmsProviderTypes
{
    CM = 1,
}
