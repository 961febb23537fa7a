/*
 * Records a status for one table on one floor of a restaurant, with a validator that requires all
 * three ids and a declared status.
 */
using DalleRio.Web.Domain.Enums;
using FluentValidation;
using System;

namespace DalleRio.Web.Domain.Models.Resources.Restaurants;

public class RestaurantTableStatus
{
    public Guid Id { get; set; }
    public Guid RestaurantId { get; set; }
    public Guid FloorId { get; set; }
    public Guid TableId { get; set; }
    public RestaurantTableStatusTypes TableStatus { get; set; }
    public DateTime CreatedAt { get; set; }

    public class Validator : AbstractValidator<RestaurantTableStatus>
    {
        public Validator()
        {
            RuleFor(x => x.RestaurantId).NotEmpty().NotNull();
            RuleFor(x => x.FloorId).NotEmpty().NotNull();
            RuleFor(x => x.TableId).NotEmpty().NotNull();
            // NotEmpty rejects the enum's default value, and IsDefined rejects numbers that match
            // no declared member, such as a cast integer.
            RuleFor(x => x.TableStatus).NotEmpty().NotNull()
                .Must(x => Enum.IsDefined(typeof(RestaurantTableStatusTypes), x));
        }
    }
}
