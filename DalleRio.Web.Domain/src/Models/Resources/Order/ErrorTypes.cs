/*
 * Declares no named values, so a variable of this type defaults to 0.
 */
namespace DalleRio.Web.Domain.Models.Resources.Order;

public enum ErrorTypes
{
}
