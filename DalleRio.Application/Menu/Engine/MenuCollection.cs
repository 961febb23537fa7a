namespace DalleRio.Application.Menu.Engine;

/// <summary>
/// A menu a store offers on one of its product lines.
/// </summary>
public class MenuCollection : Menu
{
    public Guid ProductLineId { get; set; }
}
