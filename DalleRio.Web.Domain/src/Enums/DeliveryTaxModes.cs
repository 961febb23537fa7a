/*
 * Delivery tax modes: Fixed is 1 and Ratio is 2, with no zero member.
 */
namespace DalleRio.Web.Domain.Enums;

public enum DeliveryTaxModes
{
    Fixed = 1,
    Ratio = 2
}
