namespace DalleRio.Web.Domain;

/// <summary>
/// The share, as a percentage, that one tax rate has in a total.
/// </summary>
public class Ratio
{
    public string TaxName { get; }
    public decimal TaxPercentage { get; }
    public decimal Value { get; set; }

    public Ratio(string taxName, decimal taxPercentage, decimal value)
    {
        TaxName = taxName;
        TaxPercentage = taxPercentage;
        Value = value;
    }
}
