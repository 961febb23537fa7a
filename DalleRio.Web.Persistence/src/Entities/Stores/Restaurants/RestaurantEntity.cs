/*
 * Adds a link to the owning StoreEntity to the Restaurant model, and pairs it for mapping with
 * Restaurant and RestaurantModel.
 */
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources.Restaurants;
using DalleRio.Web.Domain.Models.Views.Restaurants;
using AutoMapper;

namespace DalleRio.Web.Persistence.Entities.Stores.Restaurants
{
    public class RestaurantEntity : Restaurant, IMap<Restaurant>, IMap<RestaurantModel>
    {
        public StoreEntity Store { get; set; }
    }
}
