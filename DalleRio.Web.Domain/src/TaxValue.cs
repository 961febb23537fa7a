/*
 * Holds one tax split: the name and percentage are fixed at construction, while price, net price
 * and tax stay settable.
 */
namespace DalleRio.Web.Domain;

public class TaxValue
{
    public string TaxName { get; }
    public decimal TaxPercentage { get; }
    public decimal Price { get; set; }
    public decimal PriceExTax { get; set; }
    public decimal Tax { get; set; }

    public TaxValue(string taxName, decimal taxPercentage, decimal price, decimal priceExTax, decimal tax)
    {
        TaxName = taxName;
        TaxPercentage = taxPercentage;
        Price = price;
        PriceExTax = priceExTax;
        Tax = tax;
    }
}
