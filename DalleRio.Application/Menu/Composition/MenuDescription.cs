namespace DalleRio.Application.Menu.Composition;

/// <summary>
/// The description of one menu version, stored beside its master data.
/// </summary>
public class MenuDescription
{
}
