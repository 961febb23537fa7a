namespace DalleRio.Application.Menu.Components;

/// <summary>
/// A component of a menu collection or item (kitchen stations, choice group, ...), written in JSON
/// under its type name by the ComponentConverterDiscriminator.
/// </summary>
public interface IComponent
{
}
