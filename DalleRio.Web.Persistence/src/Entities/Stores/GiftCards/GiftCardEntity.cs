using DalleRio.Web.Domain.Enums.GiftCards;
using DalleRio.Web.Domain.Models.Resources.GiftCards;
using DalleRio.Web.Domain.Models.Views.GiftCards;
using AutoMapper;
using AutoMapper.QueryableExtensions;
using DalleRio.Application.Mapping;

namespace DalleRio.Web.Persistence.Entities.Stores.GiftCards;

/// <summary>
/// Подарочная карта
/// </summary>
public class GiftCardEntity : GiftCard, IMap<GiftCard>, IMapTo<GiftCardListViewModel>
{
    /// <summary>
    /// Операции над картой
    /// </summary>
    public ICollection<GiftCardTransactionEntity> Transactions { get; set; } = null!;

    /// <summary>
    /// Исключенные магазины
    /// </summary>
    public ICollection<GiftCardStoreEntity> ExcludedStores { get; set; } = null!;

    /// <summary>
    /// Отображение
    /// </summary>
    /// <param name="profile">Профиль</param>
    void IMapTo<GiftCardListViewModel>.MapTo(Profile profile) =>
        profile
            .CreateMap<GiftCardEntity, GiftCardListViewModel>()
            .ForMember(m => m.Id, opt => opt.MapFrom(i => i.Id))
            .ForMember(m => m.Code, opt => opt.MapFrom(i => i.Code))
            .ForMember(m => m.InitialAmount, opt => opt.MapFrom(i => i.InitialAmount))
            .ForMember(m => m.SpentAmount,
                opt => opt.MapFrom(i => i.Transactions.Any()
                    ? Math.Abs(i.Transactions.Where(x => x.TransactionType == GiftCardTransactionTypes.Deducting)
                        .Sum(x => x.Amount))
                    : 0m))
            .ForMember(m => m.RemainingAmount,
                opt => opt.MapFrom(i =>
                    i.Transactions.Any()
                        ? i.Transactions.Where(x => x.TransactionType == GiftCardTransactionTypes.Activation)
                              .Sum(x => x.Amount)
                          - Math.Abs(i.Transactions.Where(x =>
                                  x.TransactionType == GiftCardTransactionTypes.Deducting)
                              .Sum(x => x.Amount))
                          + i.Transactions.Where(x => x.TransactionType == GiftCardTransactionTypes.Recharging)
                              .Sum(x => x.Amount)
                        : i.InitialAmount))
            .ForMember(m => m.ActivationAt, opt => opt.MapFrom(i => i.ActivationAt))
            .ForMember(m => m.ExpireAt, opt => opt.MapFrom(i => i.ExpireAt))
            .ForMember(m => m.Type, opt => opt.MapFrom(i => i.Type));
}
