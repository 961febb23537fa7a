/*
 * Exposes Restaurant as a view model, adding no members.
 */
using DalleRio.Web.Domain.Models.Resources.Restaurants;

namespace DalleRio.Web.Domain.Models.Views.Restaurants;

public class RestaurantModel : Restaurant
{
}
