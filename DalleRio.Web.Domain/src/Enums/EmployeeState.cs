/*
 * Employee states numbered 0 to 4; AtRestaurant is the default value.
 */
namespace DalleRio.Web.Domain.Enums;

public enum EmployeeState
{
    AtRestaurant    = 0,
    NearRestaurant  = 1,
    Underway        = 2,
    NearCustomer    = 3,
    NotAtWork       = 4,
}
