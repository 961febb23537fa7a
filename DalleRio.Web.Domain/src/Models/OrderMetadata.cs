/*
 * Attaches one keyed, typed value to an order, with its creation time.
 */
namespace DalleRio.Web.Domain.Models;

public class OrderMetadata : DynamicColumnValuesEntityBase
{
    public Guid Id { get; set; }

    public Guid OrderId { get; set; }

    public DateTime CreatedAt { get; set; }
}
