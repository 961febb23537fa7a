/*
 * Stores a gift card transaction and adds links to its card, its store and an optional order.
 * MapTo registers an AutoMapper map to the view model, which turns those links into the store
 * name, card code and order number and works out the card balance.
 */
using AutoMapper;
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Enums.GiftCards;
using DalleRio.Web.Domain.Models.Resources.GiftCards;
using DalleRio.Web.Domain.Models.Views.GiftCards;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using DalleRio.Web.Persistence.Entities.Orders;
using Microsoft.EntityFrameworkCore;

namespace DalleRio.Web.Persistence.Entities.Stores.GiftCards;

/// <summary>
/// EF Core creates a separate database index on TransactionAt and on Amount.
/// </summary>
[Index(nameof(TransactionAt))]
[Index(nameof(Amount))]
public class GiftCardTransactionEntity : GiftCardTransaction, IMap<GiftCardTransaction>, IMapTo<GiftCardTransactionViewModel>
{
    /// <summary>
    /// Required makes the card and store links mandatory, while Order has no attribute and is
    /// nullable, so a transaction can exist without an order.
    /// </summary>
    [Required]
    public virtual GiftCardEntity GiftCard { get; set; } = null!;

    [Required]
    public virtual StoreEntity Store { get; set; } = null!;

    public virtual OrderEntity? Order { get; set; }

    void IMapTo<GiftCardTransactionViewModel>.MapTo(Profile profile)
    {
        profile.CreateMap<GiftCardTransactionEntity, GiftCardTransactionViewModel>()
            .ForMember(m => m.Id, opt => opt.MapFrom(i => i.Id))
            .ForMember(m => m.Store, opt => opt.MapFrom(i => i.Store.Name))
            .ForMember(m => m.Code, opt => opt.MapFrom(i => i.GiftCard.Code))
            .ForMember(m => m.OrderId, opt => opt.MapFrom(i => i.OrderId))
            .ForMember(m => m.OrderNumber, opt => opt.MapFrom(i => i.Order == null ? string.Empty : i.Order.DisplayTicketNumber.ToString()))
            .ForMember(m => m.TransactionAt, opt => opt.MapFrom(i => i.TransactionAt))
            .ForMember(m => m.Amount, opt => opt.MapFrom(i => i.Amount))
            .ForMember(m => m.RemainingAmount, opt => opt.MapFrom(i => i.GiftCard.InitialAmount - (i.GiftCard.Transactions.Any(x => x.TransactionType == GiftCardTransactionTypes.Expiration) ? i.GiftCard.Transactions.Where(x => x.TransactionType == GiftCardTransactionTypes.Expiration ).Sum(x => x.Amount) : 0) - (i.GiftCard.Transactions.Any(x => x.TransactionType == GiftCardTransactionTypes.Deducting) ? i.GiftCard.Transactions.Where(x => x.TransactionType == GiftCardTransactionTypes.Deducting ).Sum(x => x.Amount) : 0) + (i.GiftCard.Transactions.Any(x => x.TransactionType == GiftCardTransactionTypes.Recharging) ? i.GiftCard.Transactions.Where(x => x.TransactionType == GiftCardTransactionTypes.Recharging ).Sum(x => x.Amount) : 0)))
            .ForMember(m => m.TransactionType, opt => opt.MapFrom(i => i.TransactionType))
            .ForMember(m => m.TransactionSource, opt => opt.MapFrom(i => i.TransactionSource))
            ;
    }
}
