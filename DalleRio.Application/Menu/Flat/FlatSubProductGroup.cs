namespace DalleRio.Application.Menu.Flat;

/// <summary>
/// A group of products; a top-level group is a <see cref="FlatProductGroup"/>, which adds its sub groups.
/// </summary>
public class FlatSubProductGroup
{
    public Guid Id { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public int DisplayOrder { get; set; }
    public string Image { get; set; }
    public FlatColor GroupColor { get; set; }
    public bool PrintIndividualKitchenReceipt { get; set; }
    public bool IsDisabled { get; set; }
    public bool IsDeleted { get; set; }
    public List<FlatProduct> Products { get; set; } = new();
}

public class FlatProductGroup : FlatSubProductGroup
{
    public List<FlatSubProductGroup> SubProductGroups { get; set; } = new();
}
