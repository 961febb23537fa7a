/*
 * Holds a store's identity, contact, tax and location data, maps it to the Harmony store model,
 * and validates it. MapFrom registers an AutoMapper map that takes the name and address from the
 * store and gives the other mapped Harmony fields fixed values. Those values include timestamps
 * read from DateTime.UtcNow each time a store is mapped. The nested Validator checks the contact
 * fields, hands Location to Location.Validator, and requires either BusinessNumber or TaxNumber,
 * depending on whether the country is the Netherlands.
 */
using AutoMapper;
using DalleRio.Application.Extensions;
using DalleRio.Application.Mapping;
using DalleRio.Application.Persistence.Common;
using DalleRio.Application.Resources;
using DalleRio.Harmony.Domain.Models;
using FluentValidation;
using System;

namespace DalleRio.Web.Domain.Models.Resources;
public class Store : IOwnedResource, IMap<Store>, IMapFrom<Store>
{
    public Guid Id { get; set; }
    public long Etag { get; set; }
    public Guid HubSpotCompanyId { get; set; }
    public Guid? EboekhoudenRelationId { get; set; }
    public string Name { get; set; }
    public string StoreCode { get; set; }

    public string Phonenumber { get; set; }
    public string Website { get; set; }
    public string BusinessNumber { get; set; }
    public string TaxNumber { get; set; }
    public string ISOCountryField { get; set; }
    public Location Location { get; set; }
    public OperationState OperationState { get; set; }
    public string OperationStateMetaData { get; set; }


    public void MapFrom(AutoMapper.Profile profile)
    {
        // Only the members listed below are written; the address comes from Location, using empty
        // strings when Location is null.
        profile.CreateMap<Store, Harmony.Domain.Models.Store>()
            .IgnoreAllMembers()
            .ForMember(dest => dest.Name, mem => mem.MapFrom(x => x.Name))
            .ForMember(dest => dest.Street, mem => mem.MapFrom(x => x.Location != null ? x.Location.Street : ""))
            .ForMember(dest => dest.ZipCode, mem => mem.MapFrom(x => x.Location != null ? x.Location.ZipCode : ""))
            .ForMember(dest => dest.City, mem => mem.MapFrom(x => x.Location != null ? x.Location.City : ""))
            .ForMember(dest => dest.Country, mem => mem.MapFrom(x => x.Location != null ? x.Location.Country : ""))
            .ForMember(dest => dest.HouseNumber, mem => mem.MapFrom(x => "0"))
            .ForMember(dest => dest.LogisticsProvider, mem => mem.MapFrom(x => 0))
            .ForMember(dest => dest.ManualClosed, mem => mem.MapFrom(x => false))
            .ForMember(dest => dest.OnHarmonySince, mem => mem.MapFrom(x => DateTime.UtcNow))
            .ForMember(dest => dest.LastSeenOnline, mem => mem.MapFrom(x => DateTime.UtcNow))
            .ForMember(dest => dest.MinimalTakeoutWaitTime, mem => mem.MapFrom(x => 40))
            .ForMember(dest => dest.MinimalDeliveryWaitTime, mem => mem.MapFrom(x => 60))
            .ForMember(dest => dest.LogisticsProviderSettings, mem => mem.MapFrom(x => new LogisticsProviderSettings()))
            .ForMember(dest => dest.License, mem => mem.MapFrom(x => new License()));
    }

    public class Validator : AbstractValidator<Store>
    {
        public Validator()
        {
            // For a Guid, NotEmpty rejects Guid.Empty, so a store with no HubSpot company id set
            // fails here.
            RuleFor(i => i.HubSpotCompanyId).NotNull().NotEmpty();
            RuleFor(i => i.Name).NotNull().NotEmpty().MaximumLength(200);
            RuleFor(i => i.Phonenumber).NotNull().NotEmpty().MaximumLength(20);
            // Must runs IsValidWebsite, so a value passes only if it reads as an absolute URI once
            // a scheme is added.
            RuleFor(i => i.Website).NotNull().NotEmpty().Must(IsValidWebsite).MaximumLength(200);
            // A null Location fails on NotNull. When Location is set, its own fields are checked
            // by Location.Validator.
            RuleFor(i => i.Location)
                .NotNull()
                .SetValidator(new Location.Validator());


            // The comparison ignores case, so "netherlands" and "NETHERLANDS" both make
            // BusinessNumber required; "NL" does not.
            RuleFor(x => x.BusinessNumber).NotEmpty().When(x => x.Location?.Country?.ToLowerInvariant() == "Netherlands".ToLowerInvariant()).WithMessage("BusinessNumber is mandatory when the country is NL.").MaximumLength(200);
            // The reverse of the rule above: TaxNumber is required for any other country,
            // including when Location or Country is null.
            RuleFor(x => x.TaxNumber).NotEmpty().Unless(x => x.Location?.Country?.ToLowerInvariant() == "Netherlands".ToLowerInvariant()).WithMessage("TaxNumber is mandatory when the country is not NL.").MaximumLength(200);

        }

        private bool IsValidWebsite(string website)
        {
            if (StringExtensions.IsNullOrWhiteSpace(website))
            {
                return false;
            }

            if (!website.StartsWith("http"))
            {
                website = "http://" + website;
            }

            try
            {
                // A URI that will not parse throws, and the catch turns that into a failed rule.
                new Uri(website);
                return true;
            }
            catch
            {
                return false;
            }

        }
    }
}
