namespace DalleRio.Application.Menu.Engine;

/// <summary>
/// A menu a store offers, as its models give it.
/// </summary>
public class MenuCollection
{
}
