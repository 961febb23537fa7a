namespace DalleRio;

public static class StringExtensions
{
    public static bool IsNullOrEmpty(this string value) => string.IsNullOrEmpty(value);

    public static bool IsNotNullOrEmpty(this string value) => !string.IsNullOrEmpty(value);

    public static bool IsNullOrWhiteSpace(this string value) => string.IsNullOrWhiteSpace(value);

    public static bool IsNotNullOrWhiteSpace(this string value) => !string.IsNullOrWhiteSpace(value);

    /// <summary>
    /// Puts start before a non-empty value that lacks it: "csv" gives ".csv", "" stays "".
    /// </summary>
    public static string AddStartWithCharIfDoesNotExist(this string value, string start) =>
        value.IsNullOrEmpty() || value.StartsWith(start) ? value : start + value;

    public static string AddEndWithCharIfDoesNotExist(this string value, string end) =>
        value.IsNullOrEmpty() || value.EndsWith(end) ? value : value + end;

    /// <summary>
    /// The value cut to maxLength characters, with the suffix behind it when cut: ("Margherita", 5, "...") gives "Margh...".
    /// </summary>
    public static string Truncate(this string value, int maxLength, string suffix = "") =>
        value is null || value.Length <= maxLength ? value : value[..maxLength] + suffix;

    public static string With(this string format, params object[] args) => string.Format(format, args);

    public static string NullOrEmptyAs(this string value, string fallback) => value.IsNullOrEmpty() ? fallback : value;

    public static string NullOrWhitespaceAs(this string value, string fallback) =>
        value.IsNullOrWhiteSpace() ? fallback : value;

    /// <summary>
    /// A hash of the characters (FNV-1a) that, unlike string.GetHashCode, is the same in every run.
    /// </summary>
    public static int GetDeterministicHashCode(this string value)
    {
        unchecked
        {
            var hash = (int)2166136261;
            foreach (var c in value)
            {
                hash = (hash ^ c) * 16777619;
            }

            return hash;
        }
    }
}
