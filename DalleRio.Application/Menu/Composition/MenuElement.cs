namespace DalleRio.Application.Menu.Composition;

/// <summary>
/// A part of a menu that a menu version lists by its id. BaseMenuId tells, while a version is read,
/// the base menu it was inherited from; null when the version itself holds it.
/// </summary>
public abstract class MenuElement
{
    public Guid Id { get; set; }

    public Guid? BaseMenuId { get; set; }
}
