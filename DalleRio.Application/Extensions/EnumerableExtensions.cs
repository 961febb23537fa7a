/*
 * Small LINQ helpers for emptiness checks, conditional filtering and side-effect loops over
 * sequences.
 */
namespace DalleRio;

public static class EnumerableExtensions
{
    /// <summary>
    /// Throws on a null source; use IsNullOrEmpty where the sequence may be missing.
    /// </summary>
    public static bool IsEmpty<T>(this IEnumerable<T> source) => !source.Any();

    public static bool IsNotEmpty<T>(this IEnumerable<T> source) => source.Any();

    public static bool None<T>(this IEnumerable<T> source, Func<T, bool> predicate) => !source.Any(predicate);

    /// <summary>
    /// The items the predicate keeps for the query, or all of them while the query is blank.
    /// </summary>
    public static IEnumerable<T> Filter<T>(this IEnumerable<T> source, string query, Func<T, string, bool> predicate) =>
        string.IsNullOrWhiteSpace(query) ? source : source.Where(x => predicate(x, query));

    public static bool IsNullOrEmpty<T>(this IEnumerable<T> source) => source is null || !source.Any();

    public static bool IsNotNullOrEmpty<T>(this IEnumerable<T> source) => source is not null && source.Any();

    /// <summary>
    /// Runs the action at once on each item in order, so a lazy source is enumerated here.
    /// </summary>
    public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
    {
        foreach (var item in source)
            action(item);
    }

    public static IEnumerable<T> NullAsEnumerable<T>(this IEnumerable<T> source) => source ?? Enumerable.Empty<T>();

    /// <summary>
    /// The predicate is applied only when the condition is true; otherwise the source comes back
    /// unchanged.
    /// </summary>
    public static IEnumerable<T> WhereIf<T>(this IEnumerable<T> source, bool condition, Func<T, bool> predicate) =>
        condition ? source.Where(predicate) : source;
}
