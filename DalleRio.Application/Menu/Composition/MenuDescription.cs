namespace DalleRio.Application.Menu.Composition;

/// <summary>
/// The description of one menu version, stored beside its master data: its collections (the menu's
/// categories, menus and choice groups) with their items.
/// </summary>
public class MenuDescription
{
    public List<Collection> Collections { get; set; }

    public MenuDescription CleanBeforePersisting() => MenuComposition.Clean(this);

    public MenuDescription AddBaseMenuInformation(Guid baseMenuId) => MenuComposition.AddBaseMenuInformation(this, baseMenuId);

    public void Merge(MenuDescription layer) => MenuComposition.Merge(this, layer);

    public void Demerge(MenuDescription baseDescription) => MenuComposition.Demerge(this, baseDescription);
}
