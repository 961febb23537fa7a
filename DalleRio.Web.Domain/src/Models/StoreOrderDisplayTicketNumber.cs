/*
 * Keeps a store's last used display ticket number, starting at zero, with a timestamp.
 */
namespace DalleRio.Web.Domain.Models;

public class StoreOrderDisplayTicketNumber
{
    public Guid StoreId { get; set; }

    public int LastUsedDisplayTicketNumber { get; set; } = 0;

    public long TimeStamp { get; set; }
}
