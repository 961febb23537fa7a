/*
 * SMS message kinds numbered implicitly 0 to 2; Entry is the default.
 */
namespace DalleRio.Web.Domain.Enums;

public enum TypeSmsMessage
{
    Entry,
    Departure,
    TooLate
}
