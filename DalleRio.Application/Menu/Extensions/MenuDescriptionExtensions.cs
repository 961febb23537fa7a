using DalleRio.Application.Menu.Components;
using DalleRio.Application.Menu.Composition;

namespace DalleRio.Application.Menu.Extensions;

public static class MenuDescriptionExtensions
{
    /// <summary>
    /// The item's own components of type T, then those of each collection of the description that holds
    /// the item.
    /// </summary>
    public static IEnumerable<T> GetComponentsRecursive<T>(this MenuDescription description, Item item)
        where T : class, IComponent =>
        item.Components.NullAsEnumerable().OfType<T>()
            .Concat(description.Collections.NullAsEnumerable()
                .Where(i => i.Items.NullAsEnumerable().Any(e => e.Id == item.Id))
                .SelectMany(i => i.Components.NullAsEnumerable().OfType<T>()));
}
