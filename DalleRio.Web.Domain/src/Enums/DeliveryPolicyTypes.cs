/*
 * Delivery policy levels; unlike AssignmentMode, None here is 0 and so the default.
 */
namespace DalleRio.Web.Domain.Enums;

public enum DeliveryPolicyTypes
{
    None = 0,
    Warn = 1,
    Strict = 2,
}
