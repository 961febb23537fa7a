/*
 * Groups delivery terms: fee, minimum order amount, free-delivery threshold, policy type, block
 * state and extra delivery time.
 */
using DalleRio.Web.Domain.Enums;

namespace DalleRio.Web.Domain.Models.Views;

public class DeliveryFeeModel
{
    public decimal DeliveryFee { get; set; }
	
    public decimal MinimumOrderAmount { get; set; }
    
    public decimal FreeDeliveryThreshold { get; set; }

    public DeliveryPolicyTypes DeliveryPolicyType { get; set; }

    public DeliveryBlockState DeliveryBlockState { get; set; }

    public int ExtraDeliveryTime { get; set; }
}
