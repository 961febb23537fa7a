/*
 * A postal address with optional coordinates and a nested line-based Address, with a
 * FluentValidation validator for it.
 */
using FluentValidation;

namespace DalleRio.Application.Persistence.Common;

/// <summary>
/// A postal address with its coordinates.
/// </summary>
public class Location
{
    public string Street { get; set; }
    public string FlatNumber { get; set; }
    public string ZipCode { get; set; }
    public string City { get; set; }
    public string Country { get; set; }
    public decimal? Lat { get; set; }
    public decimal? Long { get; set; }
    public Address Address { get; set; }

    public class Validator : AbstractValidator<Location>
    {
        public Validator()
        {
            // Only street, zip code, city and country must be non-empty; flat number, coordinates
            // and the nested Address go unchecked.
            RuleFor(i => i.Street).NotEmpty();
            RuleFor(i => i.ZipCode).NotEmpty();
            RuleFor(i => i.City).NotEmpty();
            RuleFor(i => i.Country).NotEmpty();
        }
    }
}
