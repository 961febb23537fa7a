/*
 * Models an employee's personal, address, wage, role and device data, checked in two ways:
 * DataAnnotations attributes on some properties and a nested FluentValidation validator. The two
 * sets differ, so a record can pass one and fail the other; for example Surname is required only
 * by its attribute, and EmployeeType's range exists only as an attribute. The FluentValidation
 * length rules pass on null strings.
 */
using FluentValidation;
using System.ComponentModel.DataAnnotations;
using DalleRio.Application.Authorization.Roles;
using DalleRio.Application.Resources;
using DalleRio.Web.Domain.Enums;

namespace DalleRio.Web.Domain.Models.Resources;

public class Employee : IOwnedResource
{
    public Guid Id { get; set; }
    public DateTime CreatedAt { get; set; }

    [Required]
    [MaxLength(100)]
    public string FirstName { get; set; } = null!;

    /// <summary>
    /// The attribute makes Surname required, but the nested validator only caps its length, so an
    /// empty Surname passes FluentValidation.
    /// </summary>
    [Required]
    [MaxLength(100)]
    public string Surname { get; set; } = null!;

    public string Email { get; set; } = null!;
    public string Phone { get; set; } = null!;
    public string IcePhone { get; set; } = null!;
    public Genders Gender { get; set; }

    [Required]
    public int DisplayColor { get; set; }
    public int Logout { get; set; }
    public DriverLicenses DriverLicense { get; set; }
    public decimal BrutoHourlyWage { get; set; }
    public string Street { get; set; } = null!;
    public string ZipCode { get; set; } = null!;
    public string City { get; set; } = null!;
    public string Country { get; set; } = null!;
    public string District { get; set; }
    public string Floor { get; set; }
    public string FlatNumber { get; set; }
    public string Room { get; set; }
    public decimal Lat { get; set; }
    public decimal Long { get; set; }
    public string EmployeeNumber { get; set; }

    /// <summary>
    /// Values below 1, including the default 0, fail this attribute with the required message; the
    /// nested validator has no rule for EmployeeType or SecondaryEmployeeType.
    /// </summary>
    [Required]
    [Range(1, Int64.MaxValue, ErrorMessage = "The EmployeeType field is required.")]
    public ApplicationRoleTypes EmployeeType { get; set; }

    public ApplicationRoleTypes? SecondaryEmployeeType { get; set; }
    public ApplicationRoleTypes PrimairyRole { get; set; }
    public bool IsActive { get; set; }
    public long Etag { get; set; }
    public Guid? CurrentShiftId { get; set; }
    public string IBAN { get; set; } = null!;
    public string BSN { get; set; } = null!;
    public string Theme { get; set; }
    public string Language { get; set; }
    public DateTime? BirthDate { get; set; }
    public string DeviceToken { get; set; }
    public EmployeeState State { get; set; }
    public DateTime? LocationLastUpdated { get; set; }

    public class Validator : AbstractValidator<Employee>
    {
        public Validator()
        {
            // FirstName is the one field required by both checks, with the same 100-character cap
            // as its attribute.
            RuleFor(i => i.FirstName).NotNull().NotEmpty().MaximumLength(100);
            RuleFor(i => i.Surname).MaximumLength(100);
            // A null Email passes both rules; a non-null value must be at most 150 characters and
            // have the form of an email address.
            RuleFor(i => i.Email).MaximumLength(150).EmailAddress();
            RuleFor(i => i.Phone).MaximumLength(20);
            RuleFor(i => i.IcePhone).MaximumLength(20);
            // Logout and BrutoHourlyWage only reject negatives, so 0 is allowed and no upper bound
            // is checked.
            RuleFor(i => i.Logout).GreaterThanOrEqualTo(0);
            RuleFor(i => i.BrutoHourlyWage).GreaterThanOrEqualTo(0);
            RuleFor(i => i.Street).MaximumLength(400);
            RuleFor(i => i.ZipCode).MaximumLength(15);
            RuleFor(i => i.City).MaximumLength(200);
            RuleFor(i => i.Country).MaximumLength(100);
            RuleFor(i => i.District).MaximumLength(200);
            RuleFor(i => i.Floor).MaximumLength(25);
            RuleFor(i => i.FlatNumber).MaximumLength(10);
            RuleFor(i => i.Room).MaximumLength(400);
            RuleFor(i => i.IBAN).MaximumLength(30);
            RuleFor(i => i.BSN).MaximumLength(30);
            RuleFor(i => i.EmployeeNumber).MaximumLength(15);
            RuleFor(i => i.Theme).MaximumLength(20);
            RuleFor(i => i.Language).MaximumLength(20);
            RuleFor(i => i.DeviceToken).MaximumLength(255);
        }
    }
}
