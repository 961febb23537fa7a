using System.Reflection;

namespace DalleRio.Application.Client.Extensions;

public static class EnumExtensions
{
    /// <summary>
    /// The value's [StringValue] text, or its name when it has none.
    /// </summary>
    public static string GetStringValue(this Enum value)
    {
        string name = value.ToString();
        return value.GetType().GetField(name)?.GetCustomAttribute<StringValueAttribute>()?.Value ?? name;
    }
}
