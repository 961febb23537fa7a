/*
 * Persistable record of a store's alternative opening and delivery times, with pickup and delivery
 * availability flags and a note. It also has a nested FluentValidation validator whose only rule
 * requires a non-empty StoreId.
 */
using System;
using DalleRio.Application.Resources;
using FluentValidation;

namespace DalleRio.Web.Domain.Models.Resources.AlternativeTimeBlocks
{
    public class AlternativeTimeBlock : IResource, IAuditableEntity
    {
        public Guid Id { get; set; }

        public Guid StoreId { get; set; }

        public DateTime CreatedAt { get; set; }

        public DateTime? StartDate { get; set; }

        public int OpeningStartTime { get; set; }

        public int OpeningEndTime { get; set; }

        public int DeliveryStartTime { get; set; }

        public int DeliveryEndTime { get; set; }

        public bool IsDeliveryAvailable { get; set; }

        public bool IsPickupAvailable { get; set; }

        public string Note { get; set; }

        public class Validator : AbstractValidator<AlternativeTimeBlock>
        {
            public Validator()
            {
                // NotEmpty on a Guid rejects Guid.Empty, so a block with no store set fails
                // validation.
                RuleFor(i => i.StoreId).NotEmpty();
            }
        }
    }
}
