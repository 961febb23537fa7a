using DalleRio.Application.Menu.Composition;

namespace DalleRio.Application.Menu.Engine;

/// <summary>
/// A menu with the content of one of its versions, as the menu engine reads it.
/// </summary>
public class Menu
{
    public Guid Id { get; set; }
    public string Name { get; set; }
    public MenuDescription Description { get; set; }
    public MenuMasterData MasterData { get; set; }
}
