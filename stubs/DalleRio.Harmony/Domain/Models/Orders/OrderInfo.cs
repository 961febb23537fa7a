// Stand-in for DalleRio.Harmony's order info: the POS transaction an order came from.
namespace DalleRio.Harmony.Domain.Models.Orders;

public class OrderInfo
{
    public Guid TransactionId { get; set; }
    public int OrderDisplayTicketNumber { get; set; }
    public bool Deliver24H { get; set; }
    public DateTime? PosCloseDate { get; set; }
    public string PosName { get; set; }
    public DateTime PosOrderTime { get; set; }
    public DateTime PosTransactionStartTime { get; set; }
}
