/*
 * License classes as flags, each its own bit, so they combine; for example, B | BE is 6.
 */
namespace DalleRio.Web.Domain;

[Flags]
public enum DriverLicenses
{
    A = 1,
    B = 2,
    BE = 4,
    C = 8,
    CE = 16,
    D = 32
}
