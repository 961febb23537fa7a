namespace DalleRio.Web.Domain.Models.Resources;

/// <summary>
/// A message a store's POS has received, logged once by its id.
/// </summary>
public class PosMessageLog
{
    public Guid Id { get; set; }
    public Guid StoreId { get; set; }
    public string MessageId { get; set; }
    public DateTime CreatedAt { get; set; }
}
