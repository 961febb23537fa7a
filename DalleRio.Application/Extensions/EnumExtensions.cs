using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace DalleRio;

public static class EnumExtensions
{
    /// <summary>
    /// The value's [Description] text, or its name when it has none.
    /// </summary>
    public static string ToDescription(this Enum value) =>
        value.GetType().GetField(value.ToString())?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? value.ToString();

    /// <summary>
    /// The single flags set in a flags value: Manager | Cashier gives Manager and Cashier.
    /// </summary>
    public static IEnumerable<T> ToFlags<T>(this T value) where T : struct, Enum =>
        Enum.GetValues<T>().Where(flag => Convert.ToInt64(flag) != 0 && value.HasFlag(flag)
            && (Convert.ToInt64(flag) & (Convert.ToInt64(flag) - 1)) == 0);

    public static IEnumerable<Enum> ToFlags(this Enum value) =>
        Enum.GetValues(value.GetType()).Cast<Enum>().Where(flag => Convert.ToInt64(flag) != 0 && value.HasFlag(flag)
            && (Convert.ToInt64(flag) & (Convert.ToInt64(flag) - 1)) == 0);

    /// <summary>
    /// The value's name behind its type's full name, the key of its text: e.g.
    /// "DalleRio.Application.Authorization.Roles.ApplicationRoleTypes.Manager".
    /// </summary>
    public static string GetFullyQualifiedName(this Enum value) => $"{value.GetType().FullName}.{value}";

    /// <summary>
    /// The value's [Display] name, or its name when it has none.
    /// </summary>
    public static string GetDisplayName(this Enum value) =>
        value.GetType().GetField(value.ToString())?.GetCustomAttribute<DisplayAttribute>()?.GetName() ?? value.ToString();

    /// <summary>
    /// The member of T named by the text, e.g. "en" gives SupportedLanguages.en.
    /// </summary>
    public static T ToEnum<T>(this string value) where T : struct, Enum => Enum.Parse<T>(value);
}
