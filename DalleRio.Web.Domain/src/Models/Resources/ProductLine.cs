/*
 * Describes a store's product line tied to a menu, with an AutoMapper map that turns it into a
 * Harmony store and a validator for its store, name and menu.
 */
using AutoMapper;
using DalleRio.Application.Extensions;
using DalleRio.Application.Mapping;
using DalleRio.Application.Resources;
using FluentValidation;
using System;

namespace DalleRio.Web.Domain.Models.Resources;
public class ProductLine : IOwnedResource, IMapFrom<ProductLine>
{
    public Guid Id { get; set; }
    public long Etag { get; set; }
    public Guid StoreId { get; set; }
    public string Name { get; set; }
    public string PublicConnectionId { get; set; }
    public Guid MenuId { get; set; }
    public bool Active { get; set; }
    public bool SendStatusUpdates { get; set; }
    public DateTime CreatedAt { get; set; }

    /// <summary>
    /// Registers the ProductLine-to-Store map on the given profile; ForMember sets Serial and
    /// StoreCode both from PublicConnectionId, IsActive from Active and Name from Name.
    /// </summary>
    public void MapFrom(AutoMapper.Profile profile)
    {
        profile.CreateMap<ProductLine, Harmony.Domain.Models.Store>()
            .IgnoreAllMembers()
            .ForMember(dest => dest.Serial, mem => mem.MapFrom(x => x.PublicConnectionId))
            .ForMember(dest => dest.StoreCode, mem => mem.MapFrom(x => x.PublicConnectionId))
            .ForMember(dest => dest.IsActive, mem => mem.MapFrom(x => x.Active))
            .ForMember(dest => dest.Name, mem => mem.MapFrom(x => x.Name));
    }

    public class Validator : AbstractValidator<ProductLine>
    {
        public Validator()
        {
            // NotEmpty rejects Guid.Empty, so a line must belong to a store.
            RuleFor(i => i.StoreId).NotEmpty().NotNull();
            // A name of 151 characters fails, while one of 150 passes.
            RuleFor(i => i.Name).NotEmpty().MaximumLength(150);
            // As with StoreId, a MenuId of Guid.Empty fails.
            RuleFor(i => i.MenuId).NotEmpty().NotNull();
        }
    }
}
