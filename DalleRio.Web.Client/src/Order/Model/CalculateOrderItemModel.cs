/*
 * Declares a public class that holds no members, fields or behaviour.
 */
namespace DalleRio.Web.Client.Pages.Order.Model
{
    public class CalculateOrderItemModel
    {
    }
}
