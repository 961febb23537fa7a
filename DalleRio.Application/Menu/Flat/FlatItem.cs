namespace DalleRio.Application.Menu.Flat;

/// <summary>
/// One item of a flat menu, with its price and tax resolved for the menu's sales channel and area.
/// </summary>
public class FlatItem
{
    public Guid Id { get; set; }
    public string PublicId { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public string Image { get; set; }
    public int DisplayOrder { get; set; }
    public decimal Price { get; set; }
    public decimal Tax { get; set; }
    public decimal Deposit { get; set; }
    public int SelectedQuantity { get; set; }
    public string QuickProductCode { get; set; }
    public string KitchenReceiptText { get; set; }
    public bool PrintLabel { get; set; }
    public bool PrintIndividualKitchenReceipt { get; set; }
    public bool GroupOnReceipt { get; set; }
    public bool IsGiftCard { get; set; }
    public bool SoldOut { get; set; }
    public bool IsDisabled { get; set; }
    public bool IsDeleted { get; set; }
    public Allergens Allergens { get; set; }
    public Labels Labels { get; set; }
    public FlatColor ProductColor { get; set; }
    public List<FlatItemDiscount> Discounts { get; set; }
}

/// <summary>
/// An item sold on its own, with the choice groups it asks for.
/// </summary>
public class FlatProduct : FlatItem
{
    public List<FlatChoiceGroup> ChoiceGroups { get; set; } = new();
}

/// <summary>
/// An item chosen within a choice group of a product.
/// </summary>
public class FlatChoiceItem : FlatItem
{
}

/// <summary>
/// A group of choices of a product; MinimalCount picks are required, MaximalCount (when above zero) is the most.
/// </summary>
public class FlatChoiceGroup
{
    public Guid Id { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public int DisplayOrder { get; set; }
    public string Image { get; set; }
    public int MinimalCount { get; set; }
    public int MaximalCount { get; set; }
    public bool IsDisabled { get; set; }
    public bool IsDeleted { get; set; }
    public List<FlatChoiceItem> Choices { get; set; } = new();
}

/// <summary>
/// A discount on one item: a fixed amount, or a percentage of the item's total.
/// </summary>
public class FlatItemDiscount
{
    public Guid Id { get; set; }
    public string PublicId { get; set; }
    public decimal Discount { get; set; }
    public decimal? Percentage { get; set; }
    public decimal Value { get; set; }
    public bool IsNew { get; set; }
}

public class FlatColor
{
    public string BackgroundColor { get; set; }
    public string TextColor { get; set; }
}
