/*
 * An order line item with quantity, gross, tax and net totals and tax details. The nullable
 * ParentId links it to another item.
 */
namespace DalleRio.Web.Domain.Models.DayClosures;

public class Item
{
    public Guid Id { get; set; }
    public string Name { get; set; }
    public string GroupName { get; set; }
    public int Quantity { get; set; }
    public decimal Total { get; set; }
    public decimal TotalTax { get; set; }
    public decimal TotalExTax { get; set; }
    public string TaxName { get; set; }
    public decimal TaxPercentage { get; set; }
    public Guid? ParentId { get; set; }
}
