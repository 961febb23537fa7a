/*
 * Links a gift card to one store excluded from it, and registers an AutoMapper map to a view model
 * that copies the ids and takes the store's name through the navigation property.
 */
using DalleRio.Web.Domain.Models.Resources.GiftCards;
using DalleRio.Web.Domain.Models.Views.GiftCards;
using AutoMapper;
using DalleRio.Application.Mapping;

namespace DalleRio.Web.Persistence.Entities.Stores.GiftCards;

/// <summary>
/// Исключенные магазины из спецификации подарочной карты
/// </summary>
public class GiftCardStoreEntity : GiftCardStore, IMap<GiftCardStore>, IMapTo<GiftCardStoreViewModel>
{
    /// <summary>
    /// The view model mapping reads Store.Name, so StoreName is only filled if this navigation is
    /// loaded or the map is used as a query projection.
    /// </summary>
    public virtual StoreEntity Store { get; set; } = null!;

    /// <summary>
    /// Гифт карта
    /// </summary>
    public virtual GiftCardEntity GiftCard { get; set; } = null!;

    /// <summary>
    /// Отображение
    /// </summary>
    /// <param name="profile">Профиль</param>
    void IMapTo<GiftCardStoreViewModel>.MapTo(Profile profile) =>
        profile
            .CreateMap<GiftCardStoreEntity, GiftCardStoreViewModel>()
            .ForMember(m => m.Id, opt => opt.MapFrom(i => i.Id))
            .ForMember(m => m.StoreId, opt => opt.MapFrom(i => i.StoreId))
            .ForMember(m => m.StoreName, opt => opt.MapFrom(i => i.Store.Name))
            .ForMember(m => m.GiftCardId, opt => opt.MapFrom(i => i.GiftCardId));
}
