/*
 * Extends the coupon domain model with its transaction history and registers an AutoMapper map
 * from the entity to the coupon list view. Most members copy straight across. The used-redemption
 * count is the only value derived from the transactions.
 */
using DalleRio.Web.Domain.Enums.Coupons;
using DalleRio.Web.Domain.Models.Resources.Coupons;
using DalleRio.Web.Domain.Models.Views.Coupons;

#region

using AutoMapper;
using DalleRio.Application.Mapping;
using System;

#endregion

namespace DalleRio.Web.Persistence.Entities.Coupons
{
    public class CouponEntity : Coupon, IMap<Coupon>, IMapTo<CouponListViewModel>
    {
        /// <summary>
        /// The list-view map reads only this collection to work out how many redemptions are in
        /// use.
        /// </summary>
        public virtual ICollection<CouponTransactionEntity> Transactions { get; set; }

        /// <summary>
        /// This is an explicit interface implementation, so it can be called only through an
        /// IMapTo&lt;CouponListViewModel&gt; reference, which supplies the Profile to register on.
        /// </summary>
        void IMapTo<CouponListViewModel>.MapTo(Profile profile)
        {
            // NumberOfRedemptionsUsed is Redemption transactions minus RedemptionCancellation
            // transactions, and every other transaction type is ignored. For example, 5
            // redemptions and 2 cancellations give 3.
            profile.CreateMap<CouponEntity, CouponListViewModel>()
                .ForMember(m => m.Id, opt => opt.MapFrom(i => i.Id))
                .ForMember(m => m.Code, opt => opt.MapFrom(i => i.Code))
                .ForMember(m => m.Name, opt => opt.MapFrom(i => i.Name))
                .ForMember(m => m.RedemptionMessage, opt => opt.MapFrom(i => i.RedemptionMessage))
                .ForMember(m => m.IsValid, opt => opt.MapFrom(i => i.IsValid))
                .ForMember(m => m.RewardType, opt => opt.MapFrom(i => i.RewardType))
                .ForMember(m => m.CouponConfig, opt => opt.MapFrom(i => i.CouponConfig))
                .ForMember(m => m.AutoAddToCart, opt => opt.MapFrom(i => i.AutoAddToCart))
                .ForMember(m => m.ExpirationDate, opt => opt.MapFrom(i => i.ExpirationDate))
                .ForMember(m => m.NumberOfRedemptionsLeft, opt => opt.MapFrom(i => i.NumberOfRedemptionsLeft))
                .ForMember(m => m.NumberOfRedemptionsUsed,
                    opt => opt.MapFrom(i => i.Transactions.Count(t => t.TransactionType == CouponTransactionTypes.Redemption) -
                                            i.Transactions.Count(t => t.TransactionType == CouponTransactionTypes.RedemptionCancellation)))
                .ForMember(m => m.ExcludedStoreIds, opt => opt.MapFrom(i => i.ExcludedStoreIds))
                .ForMember(m => m.StartDate, opt => opt.MapFrom(i => i.StartDate));
        }
    }
}
