/*
 * Splits a tax-inclusive price into a net amount and tax at one rate.
 */
namespace DalleRio.Web.Domain;

public static class TaxCalculator
{
    /// <summary>
    /// price is inclusive.
    /// </summary>
    public static TaxValue Calculate(decimal price, decimal percentage, string taxName)
    {
        // For example, 121 at 21% gives 100 net and 21 tax. Tax is the price minus the rounded
        // net, so the two add back to the price exactly.
        var priceExTax = Math.Round(price / (1 + (percentage / 100)), 6, MidpointRounding.AwayFromZero);
        var tax = price - priceExTax;
        return new TaxValue(taxName, percentage, price, priceExTax, tax);
    }
}
