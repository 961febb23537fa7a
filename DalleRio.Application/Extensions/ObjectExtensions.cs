namespace DalleRio;

public static class ObjectExtensions
{
    public static bool IsNull<T>(this T value) => value is null;

    public static bool IsNotNull<T>(this T value) => value is not null;

    public static bool IsAnyOf<T>(this T value, params T[] values) => values.Contains(value);

    public static List<T> AsList<T>(this T value) => new() { value };
}
