namespace DalleRio;

public static class EnumerableExtensions
{
    public static bool IsEmpty<T>(this IEnumerable<T> source) => !source.Any();

    public static bool IsNotEmpty<T>(this IEnumerable<T> source) => source.Any();

    public static bool IsNullOrEmpty<T>(this IEnumerable<T> source) => source is null || !source.Any();

    public static bool IsNotNullOrEmpty<T>(this IEnumerable<T> source) => source is not null && source.Any();
}
