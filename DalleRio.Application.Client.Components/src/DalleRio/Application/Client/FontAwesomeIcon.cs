namespace DalleRio.Application.Client;

/// <summary>
/// A Font Awesome icon by name; each style gives the css classes that MudBlazor's icon string takes.
/// </summary>
public class FontAwesomeIcon
{
    public FontAwesomeIcon(string name)
    {
        Name = name;
    }

    public string Name { get; }

    public string Solid => $"fa-solid {Name}";
    public string Regular => $"fa-regular {Name}";
    public string Kit => $"fa-kit {Name}";
}
