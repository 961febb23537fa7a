/*
 * Two request bodies: one creates a transaction with a terminal id, a transaction id and an
 * amount; the other pushes a transaction by its id.
 */
namespace DalleRio.Web.Domain.Models.Piggy.Request
{
    public class CreatePosTransactionRequest
    {
        public string TerminalId { get; set; }
        public string TransactionId { get; set; }
        public decimal UnitValue { get; set; }
    }

    public class PushPosTransactionRequest
    {
        public string TransactionId { get; set; }
    }
}
