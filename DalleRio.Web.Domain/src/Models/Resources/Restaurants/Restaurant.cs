/*
 * A store's named restaurant with a default flag and floors kept as JSON text; the validator
 * requires the store id and caps the name and description length.
 */
using DalleRio.Application.Resources;
using FluentValidation;
using System;

namespace DalleRio.Web.Domain.Models.Resources.Restaurants;

public class Restaurant : IResource, IAuditableEntity
{
    public Guid Id { get; set; }
    public Guid StoreId { get; set; }
    public DateTime CreatedAt { get; set; }
    public bool IsDefault { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public string FloorsJson { get; set; }


    public class Validator : AbstractValidator<Restaurant>
    {
        public Validator()
        {
            // Name and Description only have length caps, so null or empty values pass.
            RuleFor(i => i.StoreId).NotNull().NotEmpty();
            RuleFor(i => i.Name).MaximumLength(150);
            RuleFor(i => i.Description).MaximumLength(300);
        }
    }
}
