/*
 * Extends the RestaurantTableStatus model with a link to the RestaurantEntity it belongs to. It is
 * paired for mapping with RestaurantTableStatus and RestaurantTableStatusModel.
 */
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources.Restaurants;
using DalleRio.Web.Domain.Models.Views.Restaurants;

namespace DalleRio.Web.Persistence.Entities.Stores.Restaurants
{
    public class RestaurantTableStatusEntity : RestaurantTableStatus, IMap<RestaurantTableStatus>, IMap<RestaurantTableStatusModel>
    {
        public RestaurantEntity Restaurant { get; set; }
    }
}
