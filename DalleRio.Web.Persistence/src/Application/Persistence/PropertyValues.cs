namespace DalleRio.Application.Persistence;

/// <summary>
/// Property values of one entity, by property name.
/// </summary>
public class PropertyValues : Dictionary<string, object>
{
}
