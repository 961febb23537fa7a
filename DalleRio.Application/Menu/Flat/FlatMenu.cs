namespace DalleRio.Application.Menu.Flat;

/// <summary>
/// A menu laid out flat for one product line, sales channel and sales area.
/// </summary>
public class FlatMenu
{
    public List<FlatProductGroup> ProductGroups { get; set; } = new();
}
