namespace DalleRio.Application.Menu.Components;

/// <summary>
/// Makes a collection a group of choices: at least MinimalChoiceCount picks, at most MaximalChoiceCount
/// when above zero.
/// </summary>
public class ChoiceGroupComponent : IComponent
{
    public int MinimalChoiceCount { get; set; }
    public int MaximalChoiceCount { get; set; }
}

/// <summary>
/// The kitchen stations (of the menu's master data) that prepare an item, or every item of a collection.
/// </summary>
public class KitchenStationsComponent : IComponent
{
    public List<Guid> KitchenStationIds { get; set; }
}
