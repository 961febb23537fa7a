/*
 * Shapes a restaurant designer item can take: table or round table.
 */
namespace DalleRio.Web.Client.Pages.Restaurants.Enums
{
    public enum ItemType
    {
        Table = 0,
        RoundTable = 1
    }
}
