namespace DalleRio.Application.Menu.Composition;

/// <summary>
/// The master data of one menu version, stored beside its description.
/// </summary>
public class MenuMasterData
{
}
