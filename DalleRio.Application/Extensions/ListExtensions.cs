namespace DalleRio;

public static class ListExtensions
{
    /// <summary>
    /// Adds the item only when the condition holds; a missing list is left missing.
    /// </summary>
    public static List<T> AddIf<T>(this List<T> list, T item, bool condition)
    {
        if (condition)
        {
            list?.Add(item);
        }

        return list;
    }

    /// <summary>
    /// Creates and adds the item only when the condition holds.
    /// </summary>
    public static List<T> AddIf<T>(this List<T> list, Func<T> createItem, bool condition) =>
        condition ? list.AddIf(createItem(), true) : list;
}
