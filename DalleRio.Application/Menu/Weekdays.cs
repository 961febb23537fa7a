/*
 * Days of the week as bit flags; Monday plus Wednesday is 5.
 */
namespace DalleRio.Application.Menu;

[Flags]
public enum Weekdays
{
    None = 0,
    Monday = 1,
    Tuesday = 2,
    Wednesday = 4,
    Thursday = 8,
    Friday = 16,
    Saturday = 32,
    Sunday = 64
}
