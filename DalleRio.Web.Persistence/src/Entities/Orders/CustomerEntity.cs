/*
 * Persistence form of a customer: extends the domain Customer with store, sales-channel, order and
 * remark navigations, and registers AutoMapper maps. Mapping in from Customer turns null name and
 * email into empty strings, and leaves the phone number to an after-map action that also
 * classifies the number with libphonenumber. Mapping out to the marketing audience model derives
 * average and total order value from SellingPricePaid, which adds up the Amount of each external
 * order's Order and counts a missing Order as 0.
 */
using AutoMapper;
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Persistence.Entities.Stores;
using PhoneNumbers;
using System.Collections.Generic;

namespace DalleRio.Web.Persistence.Entities.Orders
{
    public class CustomerEntity : Customer, IMapTo<Customer>, IMapFrom<Customer>, IMapTo<CustomerMarketingAudienceTargetingModel>
    {
        /// <summary>
        /// PhoneNumber is ignored here so the after-map action still sees the old destination value
        /// and can tell whether the number changed.
        /// </summary>
        void IMapFrom<Customer>.MapFrom(Profile profile) => profile.CreateMap<Customer, CustomerEntity>()
            .ForMember(i => i.Name, i => i.NullSubstitute(string.Empty))
            .ForMember(i => i.EmailAddress, i => i.NullSubstitute(string.Empty))
            .ForMember(i => i.PhoneNumber, i => i.Ignore())
            .AfterMap<CustomerPhoneNumberMappingAction>();

        void IMapTo<CustomerMarketingAudienceTargetingModel>.MapTo(Profile profile) => profile.CreateMap<CustomerEntity, CustomerMarketingAudienceTargetingModel>()
            .ForMember(m => m.AverageOrderValue, i => i.MapFrom(o => o.OrderCount == 0 ? decimal.Zero : o.SellingPricePaid / o.OrderCount))
            .ForMember(m => m.TotalOrderValue, i => i.MapFrom(o => o.SellingPricePaid));

        public StoreEntity Store { get; set; }

        public SalesChannelEntity LastOrderSalesChannel { get; set; }

        public ICollection<ExternalOrderEntity> ExternalOrders { get; set; }

        public ICollection<InternalRemarkEntity> InternalRemarks { get; set; }

        /// <summary>
        /// What the customer has paid for all of its orders.
        /// </summary>
        public decimal SellingPricePaid => ExternalOrders.NullAsEnumerable().Sum(i => i.Order?.Amount ?? 0);
    }

    internal class CustomerPhoneNumberMappingAction : IMappingAction<Customer, CustomerEntity>
    {
        public void Process(Customer source, CustomerEntity destination, ResolutionContext context)
        {
            var phoneNumber = source.PhoneNumber.NullAs(string.Empty);

            // PhoneNumber is only assigned below, so this compares the incoming number with the
            // stored one. The type is recomputed only on a change, and a blank number becomes
            // UNKNOWN without parsing.
            if (!phoneNumber.Equals(destination.PhoneNumber))
            {
                // "NL" is the parsing region when Store or its ISOCountryField is null. Store must
                // be loaded for the store's own country to apply.
                destination.PhoneNumberType = phoneNumber.IsNullOrWhiteSpace() ? PhoneNumberType.UNKNOWN : GetPhoneNumberType(phoneNumber, destination.Store?.ISOCountryField ?? "NL");
            }

            destination.PhoneNumber = phoneNumber;
        }

        private static PhoneNumberType GetPhoneNumberType(string phoneNumber, string defaultRegion)
        {
            // Parse throws on input it cannot read. The catch turns any failure into UNKNOWN, so a
            // bad number never fails the mapping.
            try
            {
                var phoneUtil = PhoneNumberUtil.GetInstance();
                var parsedPhoneNumber = phoneUtil.Parse(phoneNumber, defaultRegion);

                return phoneUtil.GetNumberType(parsedPhoneNumber);
            }
            catch { return PhoneNumberType.UNKNOWN; }
        }
    }
}
