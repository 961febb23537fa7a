/*
 * Extends DeliveryBlockRange with virtual references to a StoreEntity and a DeliveryBlockEntity,
 * and declares maps to DeliveryBlockRange and DeliveryBlockRangeModel.
 */
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Views;

namespace DalleRio.Web.Persistence.Entities.Stores;

public class DeliveryBlockRangeEntity : DeliveryBlockRange, IMap<DeliveryBlockRange>, IMap<DeliveryBlockRangeModel>
{
    public virtual StoreEntity Store { get; set; }
    public virtual DeliveryBlockEntity DeliveryBlock { get; set; }
}
