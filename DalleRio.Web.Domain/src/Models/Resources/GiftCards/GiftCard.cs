/*
 * Describes a gift card: its code, its starting and current balance, an optional owner by email or
 * user id, its type, nullable activation and expiry times, and a validity period in days.
 */
using DalleRio.Application.Resources;
using DalleRio.Web.Domain.Enums.GiftCards;

namespace DalleRio.Web.Domain.Models.Resources.GiftCards;

public class GiftCard : IOwnedResource, ISoftDeleteEntity
{
    public Guid Id { get; set; }

    public DateTime? ActivationAt { get; set; }

    public DateTime? ExpireAt { get; set; }

    public int ValidityPeriodInDays { get; set; }

    public string Code { get; set; }

    public decimal InitialAmount { get; set; }

    public decimal CurrentAmount { get; set; }

    public string EmailAddress { get; set; }

    public Guid? UserId { get; set; }

    public GiftCardTypes Type { get; set; }

    public long Etag { get; set; }
}
