using System.Reflection;

namespace DalleRio;

public static class PropertyExtensions
{
    /// <summary>
    /// Calls the action for each readable and writable public instance property of the object whose
    /// type is T, or, when includeAssignable is set, whose type can be assigned to T.
    /// </summary>
    public static void ForEachProperty<T>(this object source, Action<PropertyInteractor<T>> action, bool includeAssignable = false)
    {
        foreach (PropertyInfo property in source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
        {
            if (!property.CanRead || !property.CanWrite || property.GetIndexParameters().Length > 0)
                continue;

            if (property.PropertyType == typeof(T) || (includeAssignable && typeof(T).IsAssignableFrom(property.PropertyType)))
                action(new PropertyInteractor<T>(source, property));
        }
    }
}

/// <summary>
/// Reads and writes one property of one object.
/// </summary>
public class PropertyInteractor<T>
{
    private readonly object _source;

    public PropertyInteractor(object source, PropertyInfo property)
    {
        _source = source;
        Property = property;
    }

    public PropertyInfo Property { get; }

    public T GetValue() => (T)Property.GetValue(_source);

    public void SetValue(T value) => Property.SetValue(_source, value);
}
