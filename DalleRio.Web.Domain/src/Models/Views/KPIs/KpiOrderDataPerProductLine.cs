/*
 * Groups order figures for one product line by expedition type. The line's count, revenue, tax and
 * income are sums over DataPerExpiditionTypes, recomputed on each read. An empty list gives zeros,
 * and none of these totals can be set directly.
 */
using System.ComponentModel.DataAnnotations;

namespace DalleRio.Web.Domain.Models.Views.KPIs;

public class OrderDataPerProductLine
{
    [Required]
    public string ProductLineName { get; set; }

    public int OrderCount => DataPerExpiditionTypes.Sum(x => x.OrderCount);

    public decimal Revenue => DataPerExpiditionTypes.Sum(x => x.Revenue);

    public decimal TotalTax => DataPerExpiditionTypes.Sum(x => x.TotalTax);
    
    public decimal Income => DataPerExpiditionTypes.Sum(x => x.Income);

    public List<OrderDataPerExpiditionType> DataPerExpiditionTypes { get; set; } = new();

}

public class OrderDataPerExpiditionType
{
    [Required]
    public string ExpiditionName { get; set; }
    
    public int OrderCount { get; set; }
    
    public decimal Revenue { get; set; }
    
    public decimal TotalTax { get; set; }
    
    public decimal Income { get; set; }
}
