/*
 * Reports the result of a delivery block lookup: null or empty input, no matching range, or a
 * range found.
 */
namespace DalleRio.Web.Domain.Models.Views;

public enum DeliveryBlockState
{
    NullOrEmpty = 0,
    NotInAnyRange = 1,
    Found = 2
}
