using DalleRio.Application.Menu.Components;

namespace DalleRio.Application.Menu.Composition;

public enum CollectionTypes
{
    Menu,
    Category,
    ChoiceGroup
}

/// <summary>
/// A collection of items of a menu: a menu, a category of products or a group of choices.
/// </summary>
public class Collection : MenuElement
{
    public CollectionTypes CollectionType { get; set; }
    public TranslatableText Name { get; set; }
    public TranslatableText Description { get; set; }
    public int? DisplayOrder { get; set; }
    public bool? IsDeleted { get; set; }
    public bool? IsDisabled { get; set; }
    public List<Item> Items { get; set; }
    public List<IComponent> Components { get; set; }

    public int GetDisplayOrder() => DisplayOrder ?? 0;

    public T GetComponent<T>() where T : class, IComponent => Components?.OfType<T>().FirstOrDefault();
}

/// <summary>
/// An item of a collection: a product or a choice, with its price and the tax it is sold under.
/// </summary>
public class Item : MenuElement
{
    public string PublicId { get; set; }
    public TranslatableText Name { get; set; }
    public TranslatableText Description { get; set; }
    public int? DisplayOrder { get; set; }
    public decimal? Price { get; set; }
    public Guid? TaxId { get; set; }
    public bool? IsDeleted { get; set; }
    public bool? IsDisabled { get; set; }
    public List<IComponent> Components { get; set; }

    public T GetComponent<T>() where T : class, IComponent => Components?.OfType<T>().FirstOrDefault();
}
