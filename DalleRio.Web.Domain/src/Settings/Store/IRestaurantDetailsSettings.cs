/*
 * Store restaurant details settings; adds no members beyond ISettingsBase.
 */
using System.ComponentModel.DataAnnotations;

namespace DalleRio.Web.Domain.Settings.Store;

public interface IRestaurantDetailsSettings : ISettingsBase
{

}
