namespace DalleRio;

public static class ObjectExtensions
{
    public static bool IsNull<T>(this T value) => value is null;

    public static bool IsNotNull<T>(this T value) => value is not null;

    /// <summary>
    /// The value, or the replacement when the value is null.
    /// </summary>
    public static T NullAs<T>(this T value, T replacement) => value ?? replacement;

    /// <summary>
    /// Hands out what the selector takes from the value and goes on with the value itself.
    /// </summary>
    public static T Out<T, TResult>(this T value, Func<T, TResult> selector, out TResult result)
    {
        result = selector(value);
        return value;
    }

    /// <summary>
    /// True when the value is true; else the other condition, which is asked only then.
    /// </summary>
    public static bool Or(this bool value, Func<bool> other) => value || other();

    public static TResult NotNullAs<T, TResult>(this T value, Func<T, TResult> selector, TResult fallback) =>
        value is null ? fallback : selector(value);

    public static bool IsAnyOf<T>(this T value, params T[] values) => values.Contains(value);

    public static List<T> AsList<T>(this T value) => new() { value };

    public static bool NullAsFalse(this bool? value) => value ?? false;

    /// <summary>
    /// The value of the object's own private instance field of that name, default when it has none.
    /// </summary>
    public static T GetPrivateField<T>(this object value, string name) =>
        (T)value.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)?.GetValue(value);
}
