namespace DalleRio.Application.Menu;

/// <summary>
/// The labels an item carries, one flag each.
/// </summary>
[Flags]
public enum Labels
{
    None = 0,
    Vegetarian = 1,
    Vegan = 2,
    Halal = 4,
    Alcohol = 8,
    Pregnant = 16
}
