namespace DalleRio.Web.Domain.Models.Settings;

/// <summary>
/// A kitchen station of a store with the printers its tickets and labels go to.
/// </summary>
public class KitchenStation
{
    public Guid Id { get; set; }
    public string Name { get; set; }
    public int? Position { get; set; }
    public int? Columns { get; set; }
    public int? Rows { get; set; }
    public string Color { get; set; }
    public Guid? PrinterId { get; set; }
    public Guid? LabelPrinterId { get; set; }
}
