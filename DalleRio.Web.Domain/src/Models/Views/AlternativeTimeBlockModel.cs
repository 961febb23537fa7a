/*
 * Describes an alternative schedule for a store from an optional start date. It holds opening and
 * delivery windows as nullable times of day, whether delivery and pickup are offered, and a note.
 */
namespace DalleRio.Web.Domain.Models.Views;

public class AlternativeTimeBlockModel
{
    public Guid Id { get; set; }

    public Guid StoreId { get; set; }

    public DateTime CreatedAt { get; set; }

    
    public DateTime? StartDate { get; set; }

    
    public TimeSpan? OpeningStartTime { get; set; }

    public TimeSpan? OpeningEndTime { get; set; }

    
    public TimeSpan? DeliveryStartTime { get; set; }

    public TimeSpan? DeliveryEndTime { get; set; }

    
    public bool IsDeliveryAvailable { get; set; }

    public bool IsPickupAvailable { get; set; }

    public string Note { get; set; }
}
