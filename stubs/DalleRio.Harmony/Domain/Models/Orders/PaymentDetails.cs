// Stand-in for DalleRio.Harmony's payment details: how an order is paid.
namespace DalleRio.Harmony.Domain.Models.Orders;

public class PaymentDetails
{
    public string PaymentMethod { get; set; }
    public string PaymentMethodCode { get; set; }
    public decimal Cash { get; set; }
    public string PaymentCode { get; set; }
    public decimal OnlinePayment { get; set; }
    public decimal? PayWithCard { get; set; }
}
