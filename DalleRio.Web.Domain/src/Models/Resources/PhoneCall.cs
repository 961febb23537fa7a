/*
 * Records a phone call made to a store, whether it has been handled and when, with a validator for
 * the number and the store.
 */
using DalleRio.Application.Resources;
using FluentValidation;
using System;

namespace DalleRio.Web.Domain.Models.Resources;
public class PhoneCall : IResource
{
    public Guid Id { get; set; }
    public string PhoneNumber { get; set; }
    public DateTime CreatedAt { get; set; }
    public Guid StoreId { get; set; }
    public bool IsHandled { get; set; }
    public DateTime? HandledAt { get; set; }

    public class Validator : AbstractValidator<PhoneCall>
    {
        public Validator()
        {
            // MaximumLength passes a null number, so only a number longer than 25 characters
            // fails.
            RuleFor(i => i.PhoneNumber).MaximumLength(25);
            // NotEmpty is the check that rejects Guid.Empty, so a call must name a store.
            RuleFor(i => i.StoreId).NotNull().NotEmpty();
        }
    }
}
