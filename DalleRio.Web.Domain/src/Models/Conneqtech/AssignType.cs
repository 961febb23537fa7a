/*
 * Tells whether a Conneqtech assignment targets an employee or a vehicle.
 */
namespace DalleRio.Web.Domain.Models.Conneqtech;

public enum AssignType
{
    Employee = 0,
    Vehicle = 1
}
