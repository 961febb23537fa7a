/*
 * Adds coupon, store and optional order navigations to the domain coupon transaction. It also
 * defines the AutoMapper map to CouponTransactionViewModel, which flattens the store name and the
 * order's ticket number. The attribute links the entity to ResourceType.CouponTransaction for the
 * added, modified and deleted states.
 */
using AutoMapper;
using DalleRio.Application.Mapping;
using DalleRio.Application.Resources;
using DalleRio.Web.Domain.Enums.Coupons;
using DalleRio.Web.Domain.Models.Resources.Coupons;
using DalleRio.Web.Domain.Models.Views.Coupons;
using DalleRio.Web.Persistence.Entities.Orders;
using DalleRio.Web.Persistence.Entities.Stores;

namespace DalleRio.Web.Persistence.Entities.Coupons;

[SendResourceMessage<CouponTransactionEntity, CouponTransaction>(
	ResourceType.CouponTransaction,
	ResourceMessageStates.Added | ResourceMessageStates.Modified | ResourceMessageStates.Deleted
)]
public class CouponTransactionEntity : CouponTransaction, IMap<CouponTransaction>, IMapTo<CouponTransactionViewModel>
{
	public virtual CouponEntity Coupon { get; set; } = null!;
	public virtual StoreEntity Store { get; set; } = null!;

	public virtual OrderEntity? Order { get; set; }

	/// <summary>
	/// This is an explicit interface implementation, so it can only be called through
	/// IMapTo&lt;CouponTransactionViewModel&gt;.
	/// </summary>
	void IMapTo<CouponTransactionViewModel>.MapTo(Profile profile)
	{
		// When IsNotNull is false for Store or Order, StoreName or OrderNumber gets its default
		// value. Otherwise a DisplayTicketNumber of 42 becomes the string "42".
		profile.CreateMap<CouponTransactionEntity, CouponTransactionViewModel>()
			.ForMember(
				m => m.Id,
				opt => opt.MapFrom(i => i.Id)
			)
			.ForMember(
				m => m.CouponId,
				opt => opt.MapFrom(i => i.CouponId)
			)
			.ForMember(
				m => m.StoreName,
				opt => opt.MapFrom(i => i.Store.IsNotNull() ? i.Store.Name : default)
			)
			.ForMember(
				m => m.Coupon,
				opt => opt.MapFrom(i => i.Coupon)
			)
			.ForMember(
				m => m.OrderId,
				opt => opt.MapFrom(i => i.OrderId)
			)
			.ForMember(
				m => m.OrderNumber,
				opt => opt.MapFrom(i => i.Order.IsNotNull() ? i.Order.DisplayTicketNumber.ToString() : default)
			)
			.ForMember(
				m => m.TransactionAt,
				opt => opt.MapFrom(i => i.TransactionAt)
			)
			.ForMember(
				m => m.TransactionType,
				opt => opt.MapFrom(i => i.TransactionType)
			)
			.ForMember(
				m => m.TransactionSource,
				opt => opt.MapFrom(i => i.TransactionSource)
			);
	}
}
