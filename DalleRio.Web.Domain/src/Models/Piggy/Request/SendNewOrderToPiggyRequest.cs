/*
 * Request body pairing a decimal amount with an email address.
 */
namespace DalleRio.Web.Domain.Models.Piggy.Request
{
    public class SendNewOrderToPiggyRequest
    {
        public decimal UnitValue { get; set; }
        public string Email { get; set; }
    }
}
