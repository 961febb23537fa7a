using System.Collections;
using System.Reflection;
using System.Text.Json;
using DalleRio.Application.Menu.Serializers;

namespace DalleRio.Application.Menu.Composition;

/// <summary>
/// Layers the master data and descriptions of menu versions: a menu built on a base menu stores only
/// what it changes, and is read as its base with its own layer merged over it. Parts are walked by their
/// properties: lists of <see cref="MenuElement"/>s are matched by id, other classes of the composition
/// are walked into, any other value is taken whole.
/// </summary>
internal static class MenuComposition
{
    private static readonly JsonSerializerOptions CompareOptions = new() { Converters = { new ComponentConverterDiscriminator() } };

    /// <summary>
    /// Puts the layer over the target: each element of the layer replaces the target's element with its
    /// id or is added, and each value the layer sets replaces the target's.
    /// </summary>
    public static void Merge(object target, object layer)
    {
        if (layer is null)
            return;

        foreach (var property in Properties(target))
        {
            var value = property.GetValue(layer);
            if (value is null)
                continue;

            var current = property.GetValue(target);
            if (current is null)
            {
                property.SetValue(target, value);
            }
            else if (IsElementList(property))
            {
                var list = (IList)current;
                foreach (MenuElement element in (IList)value)
                {
                    var index = IndexOf(list, element.Id);
                    if (index < 0)
                        list.Add(element);
                    else
                        list[index] = element;
                }
            }
            else if (IsComposite(property))
            {
                Merge(current, value);
            }
            else
            {
                property.SetValue(target, value);
            }
        }
    }

    /// <summary>
    /// Takes out of the target what it holds as the base holds it: elements equal to the base's element
    /// with their id, and values equal to the base's, so that only the target's own changes stay.
    /// </summary>
    public static void Demerge(object target, object baseValue)
    {
        if (baseValue is null)
            return;

        foreach (var property in Properties(target))
        {
            var current = property.GetValue(target);
            var inherited = property.GetValue(baseValue);
            if (current is null || inherited is null)
                continue;

            if (IsElementList(property))
            {
                var list = (IList)current;
                var baseList = (IList)inherited;
                for (var i = list.Count - 1; i >= 0; i--)
                {
                    var element = (MenuElement)list[i];
                    var index = IndexOf(baseList, element.Id);
                    if (index >= 0 && AreEqual(element, baseList[index]))
                        list.RemoveAt(i);
                }
            }
            else if (IsComposite(property))
            {
                Demerge(current, inherited);
            }
            else if (AreEqual(current, inherited) && Nullable(property))
            {
                property.SetValue(target, null);
            }
        }
    }

    /// <summary>
    /// Marks every element that no deeper base marked yet as inherited from this base menu.
    /// </summary>
    public static T AddBaseMenuInformation<T>(T value, Guid baseMenuId) where T : class
    {
        ForEachElement(value, element => element.BaseMenuId ??= baseMenuId);
        return value;
    }

    /// <summary>
    /// Drops the marks of inheritance that a read added: they are not stored.
    /// </summary>
    public static T Clean<T>(T value) where T : class
    {
        ForEachElement(value, element => element.BaseMenuId = null);
        return value;
    }

    private static void ForEachElement(object value, Action<MenuElement> action)
    {
        if (value is null)
            return;

        foreach (var property in Properties(value))
        {
            var current = property.GetValue(value);
            if (current is null)
                continue;

            if (IsElementList(property))
            {
                foreach (MenuElement element in (IList)current)
                {
                    action(element);
                    ForEachElement(element, action);
                }
            }
            else if (IsComposite(property))
            {
                ForEachElement(current, action);
            }
        }
    }

    private static IEnumerable<PropertyInfo> Properties(object value) =>
        value.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(i => i.CanRead && i.CanWrite && i.GetIndexParameters().Length == 0 && i.Name != nameof(MenuElement.BaseMenuId));

    private static bool IsElementList(PropertyInfo property) =>
        property.PropertyType.IsGenericType && property.PropertyType.GetGenericTypeDefinition() == typeof(List<>)
        && typeof(MenuElement).IsAssignableFrom(property.PropertyType.GetGenericArguments()[0]);

    private static bool IsComposite(PropertyInfo property) =>
        property.PropertyType.IsClass && property.PropertyType.Namespace == typeof(MenuComposition).Namespace
        && !typeof(IEnumerable).IsAssignableFrom(property.PropertyType);

    private static bool Nullable(PropertyInfo property) =>
        !property.PropertyType.IsValueType || System.Nullable.GetUnderlyingType(property.PropertyType) is not null;

    private static int IndexOf(IList list, Guid id)
    {
        for (var i = 0; i < list.Count; i++)
        {
            if (((MenuElement)list[i]).Id == id)
                return i;
        }

        return -1;
    }

    /// <summary>
    /// Equal when both write the same JSON, whichever base menu each was marked with.
    /// </summary>
    private static bool AreEqual(object value, object other)
    {
        var marks = new List<(MenuElement, Guid?)>();
        ForEachMark(value, marks);
        ForEachMark(other, marks);
        try
        {
            return JsonSerializer.Serialize(value, value.GetType(), CompareOptions) ==
                   JsonSerializer.Serialize(other, other.GetType(), CompareOptions);
        }
        finally
        {
            foreach (var (element, baseMenuId) in marks)
                element.BaseMenuId = baseMenuId;
        }
    }

    private static void ForEachMark(object value, List<(MenuElement, Guid?)> marks)
    {
        if (value is MenuElement element)
        {
            marks.Add((element, element.BaseMenuId));
            element.BaseMenuId = null;
        }

        ForEachElement(value, i =>
        {
            marks.Add((i, i.BaseMenuId));
            i.BaseMenuId = null;
        });
    }
}
