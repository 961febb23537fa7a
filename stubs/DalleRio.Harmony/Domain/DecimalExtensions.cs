// Stand-in for DalleRio.Harmony's amount helper: Harmony takes amounts with two decimals.
namespace DalleRio.Harmony.Domain;

public static class DecimalExtensions
{
    public static decimal LimitedToTwoDecimals(this decimal value) => Math.Round(value, 2, MidpointRounding.AwayFromZero);
}
