/*
 * Result of an accretion: a created flag, a message and a nullable LoyaltyLedger.
 */
namespace DalleRio.Web.Domain.Models.Resources.Loyalty;

public class AccretionResponse
{
    public bool Created { get; set; }
    public string Message { get; set; } = null!;
    public LoyaltyLedger? LoyaltyLedger { get; set; }
}
