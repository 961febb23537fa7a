/*
 * Feature kinds, numbered implicitly: Paid is 0 and the default, the other member is 1.
 */
namespace DalleRio.Web.Domain.Enums;

public enum FeatureTypes
{
    Paid,
    NonPaidIncludedHubSpot
}
