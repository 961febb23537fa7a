namespace DalleRio.Web.Client.Shared;

public partial class RestaurantLayout : RestaurantLayoutBase
{
}
