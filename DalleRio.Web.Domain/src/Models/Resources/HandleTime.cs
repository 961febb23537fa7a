/*
 * Keeps a store's prep and delivery time settings together with their previous values, the user
 * and the change time; all four times are nullable.
 */
using DalleRio.Application.Resources;

namespace DalleRio.Web.Domain.Models.Resources;

public class HandleTime : IResource
{
    public Guid Id { get; set; }
    public DateTime ChangeAt { get; set; }
    public int? ConfiguredPrepTime { get; set; }
    public int? LastConfiguredPrepTime { get; set; }
    public int? ConfiguredDeliveryTime { get; set; }
    public int? LastConfiguredDeliveryTime { get; set; }
    public Guid StoreId { get; set; }
    public Guid UserId { get; set; }
}
