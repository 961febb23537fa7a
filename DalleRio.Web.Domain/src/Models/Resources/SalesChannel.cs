/*
 * Names a sales channel and its client identifier, with equality and hashing based only on Name
 * and a validator for that name.
 */
using DalleRio.Application.Resources;
using FluentValidation;
using System;

namespace DalleRio.Web.Domain.Models.Resources;
public class SalesChannel : IOwnedResource
{
    public const int POSClientIdentifier = 4;
    public const int OnlineClientIdentifier = 6;

    public Guid Id { get; set; }
    public long Etag { get; set; }
    public int ClientIdentifier { get; set; }
    public string Name { get; set; }

    public override string ToString()
    {
        return Name;
    }

    /// <summary>
    /// A null Name hashes to 0, so channels that Equals treats as equal get the same hash.
    /// </summary>
    public override int GetHashCode()
    {
        return Name?.GetHashCode() ?? 0;
    }

    /// <summary>
    /// A null or non-SalesChannel argument gives null on the left, so it equals only a channel
    /// whose Name is also null.
    /// </summary>
    public override bool Equals(object o)
    {
        return (o as SalesChannel)?.Name == Name;
    }

    public class Validator : AbstractValidator<SalesChannel>
    {
        public Validator()
        {
            RuleFor(i => i.Name).NotEmpty().MaximumLength(100);
        }
    }
}
