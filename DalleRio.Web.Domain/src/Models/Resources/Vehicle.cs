/*
 * Keeps a store's vehicle: identity and registration text, make and model, maintenance, inspection
 * and warranty dates, mileage, and an active flag switched by SetVehicleActive and
 * SetVehicleInactive. Length limits appear twice, as MaxLength attributes and as validator rules.
 */
using DalleRio.Application.Resources;
using DalleRio.Web.Domain.Enums;
using FluentValidation;
using System;
using System.ComponentModel.DataAnnotations;

namespace DalleRio.Web.Domain.Models.Resources
{
    public class Vehicle : IResource, IAuditableEntity
    {
        public Guid Id { get; set; }
        public Guid StoreId { get; set; }

        /// <summary>
        /// These MaxLength values match the validator's MaximumLength rules below; change both
        /// together so the two checks agree.
        /// </summary>
        [MaxLength(100)]
        public string Name { get; set; }
        public VehicleTypes Type { get; set; }

        [MaxLength(15)]
        public string LicencePlate { get; set; }

        [MaxLength(50)]
        public string Color { get; set; }

        [MaxLength(50)]
        public string Brand { get; set; }

        [MaxLength(50)]
        public string Model { get; set; }

        [MaxLength(20)]
        public string ChassisNumber { get; set; }
        /// <summary>
        /// None of the dates or KmRegistrationBought is validated, so null dates and any integer
        /// pass.
        /// </summary>
        public DateTime? LastMaintenanceAt { get; set; }
        public DateTime? UpcommingPeriodicTechnicalInspection { get; set; }
        
        public DateTime? WarrantyExpiresAt { get; set; }
        public DateTime? ConstructionYear { get; set; }
        public DateTime? InUseSince { get; set; }
        public int KmRegistrationBought { get; set; }
        
        public bool Active { get; set; }

        public void SetVehicleActive()
        {
            this.Active = true;
        }

        public void SetVehicleInactive()
        {
            this.Active = false;
        }

        public class Validator : AbstractValidator<Vehicle>
        {
            public Validator()
            {
                // StoreId must not be Guid.Empty; every text rule is a length cap only, so null
                // text passes.
                RuleFor(i => i.StoreId).NotEmpty();
                RuleFor(i => i.Name).MaximumLength(100);
                RuleFor(i => i.Name).MaximumLength(100);
                RuleFor(i => i.LicencePlate).MaximumLength(15);
                RuleFor(i => i.Color).MaximumLength(50);
                RuleFor(i => i.Brand).MaximumLength(50);
                RuleFor(i => i.Model).MaximumLength(50);
                RuleFor(i => i.ChassisNumber).MaximumLength(20);


            }
        }
    }

}
