/*
 * Holds one store's customer record, with contact details, a structured address, coordinates,
 * order counters and an active flag. CalculateHash folds the name, contact and address text into
 * one int. The nested Validator checks field lengths, a required name and store, the e-mail format
 * and the precision of the coordinates.
 */
using DalleRio.Application.Resources;
using FluentValidation;
using PhoneNumbers;
using System;
using System.Text;

namespace DalleRio.Web.Domain.Models.Resources.Order
{
    public class Customer : IAuditableEntity
    {
        public Guid Id { get; set; }
        public Guid StoreId { get; set; }
        public DateTime CreatedAt { get; set; }
        public DateTime LastOrderAt { get; set; }
        public string Name { get; set; }
        public string PhoneNumber { get; set; }
        public PhoneNumberType? PhoneNumberType { get; set; }
        public string EmailAddress { get; set; }
        public string Company { get; set; }
        public string Street { get; set; }
        public string ZipCode { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string District { get; set; }
        public string Entrance { get; set; }
        public string Structure { get; set; }
        public string Floor { get; set; }
        public string FlatNumber { get; set; }
        public string Room { get; set; }
        public decimal Lat { get; set; }
        public decimal Long { get; set; }
        public bool Active { get; set; }
        public int Hash { get; set; }
        public int OrderCount { get; set; }
        public Guid? LastOrderSalesChannelId { get; set; }
        public string Remarks { get; set; }

        /// <summary>
        /// Builds one string from thirteen text fields, each passed through NullOrWhitespaceAs(".")
        /// and then lowercased and trimmed, and returns GetDeterministicHashCode of that string.
        /// Case and surrounding spaces therefore don't change the result. Room, Remarks, the
        /// coordinates, the ids and the counters are not part of it, so changing only those leaves
        /// the value as it was.
        /// </summary>
        public int CalculateHash()
        {

#pragma warning disable CA1508 // WTF, analyzer error https://github.com/dotnet/roslyn-analyzers/issues/7209
            // The append order is part of the result: moving a line gives a different value for
            // the same data, so any hash computed earlier would stop matching.
            var stringBuilder = new StringBuilder();
            stringBuilder.Append((Name.NullOrWhitespaceAs(".")).ToLower().Trim());
            stringBuilder.Append((PhoneNumber.NullOrWhitespaceAs(".")).ToLower().Trim());
            stringBuilder.Append((EmailAddress.NullOrWhitespaceAs(".")).ToLower().Trim());
            stringBuilder.Append((Company.NullOrWhitespaceAs(".")).ToLower().Trim());
            stringBuilder.Append((Street.NullOrWhitespaceAs(".")).ToLower().Trim());
            stringBuilder.Append((ZipCode.NullOrWhitespaceAs(".")).ToLower().Trim());
            stringBuilder.Append((City.NullOrWhitespaceAs(".")).ToLower().Trim());
            stringBuilder.Append((Country.NullOrWhitespaceAs(".")).ToLower().Trim());
            stringBuilder.Append((District.NullOrWhitespaceAs(".")).ToLower().Trim());
            stringBuilder.Append((Floor.NullOrWhitespaceAs(".")).ToLower().Trim());
            stringBuilder.Append((FlatNumber.NullOrWhitespaceAs(".")).ToLower().Trim());
            stringBuilder.Append((Structure.NullOrWhitespaceAs(".")).ToLower().Trim());
            stringBuilder.Append((Entrance.NullOrWhitespaceAs(".")).ToLower().Trim());
#pragma warning restore CA1508
            return stringBuilder.ToString().GetDeterministicHashCode();
        }

        public void SetCustomerActive()
        {
            this.Active = true;
        }

        public void SetCustomerInactive()
        {
            this.Active = false;
        }

        public class Validator : AbstractValidator<Customer>
        {
            public Validator()
            {
                // For a Guid, the NotEmpty check is what rejects Guid.Empty. Name is the only text
                // field that must be present, since MaximumLength alone lets null through.
                RuleFor(i => i.StoreId).NotNull().NotEmpty();
                RuleFor(i => i.Name).NotNull().NotEmpty().MaximumLength(500);
                RuleFor(i => i.PhoneNumber).MaximumLength(25).WithName("phone number");
                RuleFor(i => i.EmailAddress).MaximumLength(300).WithName("email address");
                // The format check runs only when IsNotNullOrWhiteSpace holds for the address, so
                // a missing or blank e-mail passes. The length rule above applies either way.
                RuleFor(i => i.EmailAddress).EmailAddress(FluentValidation.Validators.EmailValidationMode.AspNetCoreCompatible).When(i => i.EmailAddress.IsNotNullOrWhiteSpace()).WithName("email address");
                RuleFor(i => i.Company).MaximumLength(250);
                RuleFor(i => i.Street).MaximumLength(400);
                RuleFor(i => i.ZipCode).MaximumLength(15);
                RuleFor(i => i.City).MaximumLength(200);
                RuleFor(i => i.Country).MaximumLength(100);
                RuleFor(i => i.District).MaximumLength(200);
                RuleFor(i => i.Floor).MaximumLength(25);
                RuleFor(i => i.FlatNumber).MaximumLength(10);
                RuleFor(i => i.Room).MaximumLength(40);
                RuleFor(i => i.Entrance).MaximumLength(100);
                RuleFor(i => i.Structure).MaximumLength(100);
                // Allows at most 20 digits in all and 16 after the point, with trailing zeros
                // counted. For example, 52.1234567890123456 has 2 + 16 = 18 digits and passes,
                // while a seventeenth decimal place fails.
                RuleFor(i => i.Lat).PrecisionScale(20, 16, false);
                RuleFor(i => i.Long).PrecisionScale(20, 16, false);
                RuleFor(i => i.Remarks).MaximumLength(500);
            }
        }
    }
}
