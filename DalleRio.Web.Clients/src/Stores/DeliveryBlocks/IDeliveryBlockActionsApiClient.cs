/*
 * Declares one call that gets a DeliveryFeeModel for a store from a zip code and a street latitude
 * and longitude, both passed as decimals.
 */
using System.Threading.Tasks;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Views;
using System;

namespace DalleRio.Web.Clients.Stores.DeliveryBlocks;

public interface IDeliveryBlockActionsApiClient
{
    Task<ApiClientResponse<DeliveryFeeModel>> GetDeliveryFee(Guid storeId, string zipCode, decimal streetLatitude, decimal streetLongitude);
}
