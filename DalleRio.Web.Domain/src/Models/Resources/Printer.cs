/*
 * Describes a named printer owned by a store and reached through a connection, with a validator
 * for its names and connection.
 */
using DalleRio.Application.Resources;
using FluentValidation;
using System;

namespace DalleRio.Web.Domain.Models.Resources;
public class Printer : IOwnedResource
{
    public Guid Id { get; set; }
    public long Etag { get; set; }
    public Guid StoreId { get; set; }
    public Guid ConnectionId { get; set; }
    public DateTime CreatedAt { get; set; }
    public string Name { get; set; }
    public string DisplayName { get; set; }

    public class Validator : AbstractValidator<Printer>
    {
        public Validator()
        {
            // NotEmpty fails for a null, empty or whitespace-only name, and the same holds for
            // DisplayName.
            RuleFor(i => i.Name).NotEmpty();
            RuleFor(i => i.DisplayName).NotEmpty();
            // A printer without a connection, left at Guid.Empty, fails validation; StoreId gets
            // no rule here.
            RuleFor(i => i.ConnectionId).NotEqual(Guid.Empty);
        }
    }
}
