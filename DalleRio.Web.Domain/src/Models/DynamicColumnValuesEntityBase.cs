/*
 * Stores one keyed value in whichever of six nullable typed columns fits it, so derived entities
 * can hold values of varying type in one shape. SetValue routes a value to one column and empties
 * the rest, and GetValue<T> reads it back by choosing the column from T. The untyped GetValue
 * returns the first filled column. String serves plain strings, enum names and JSON for other
 * class types alike.
 */
using System.Text.Json;

namespace DalleRio.Web.Domain.Models;

#pragma warning disable

public class DynamicColumnValuesEntityBase
{
    public string Key { get; set; }

    public int? Int { get; set; }

    public string String { get; set; }

    public Guid? Guid { get; set; }

    public decimal? Decimal { get; set; }

    public bool? Bool { get; set; }

    public DateTime? DateTime { get; set; }


    /// <summary>
    /// Only SetValue sets this, with |=, and nothing in this class clears it, so one real change
    /// keeps HasChanged true even if a later call restores the old value.
    /// </summary>
    private bool _hasChanged;

    public bool HasChanged()
        => _hasChanged;


    /// <summary>
    /// The column is chosen from T or from T's underlying type when nullable. string is tested
    /// before the general class branch, so strings come back as stored rather than parsed as JSON.
    /// </summary>
    public T GetValue<T>()
    {
        var type = typeof(T);

        object value;
        if (type == typeof(bool) || Nullable.GetUnderlyingType(type) == typeof(bool))
        {
            value = Bool;
        }
        else if (type == typeof(string) || Nullable.GetUnderlyingType(type) == typeof(string))
        {
            value = String;
        }
        else if (type == typeof(Guid) || Nullable.GetUnderlyingType(type) == typeof(Guid))
        {
            value = Guid;
        }
        else if (type == typeof(DateTime) || Nullable.GetUnderlyingType(type) == typeof(DateTime))
        {
            value = DateTime;
        }
        else if (type == typeof(int) || Nullable.GetUnderlyingType(type) == typeof(int))
        {
            value = Int;
        }
        else if (type == typeof(decimal) || Nullable.GetUnderlyingType(type) == typeof(decimal))
        {
            value = Decimal;
        }
        else if (type.IsClass && !type.IsValueType)
        {
            // Json.
            return JsonSerializer.Deserialize<T>(String);
        }
        else if (type.IsEnum || Nullable.GetUnderlyingType(type)?.IsEnum == true)
        {
            if (Nullable.GetUnderlyingType(type) != null)
            {
                return String.IsNullOrEmpty()
                    ? default(T)
                    : (T)Enum.Parse(Nullable.GetUnderlyingType(type), String);
            }

            return (T)Enum.Parse(type, String);
        }
        else
        {
            throw new NotSupportedException($"Type '{type}' is not a supported");
        }

        // Convert.ChangeType cannot target Nullable<>, so the underlying type is used; for T =
        // int? with Int = 5 the result is int 5, which unboxes to int?. For T = int with Int null,
        // the next check returns 0.
        if (type.IsGenericType && type.GetGenericTypeDefinition().Equals(typeof(Nullable<>)))
        {
            if (value == null)
                return default;

            type = Nullable.GetUnderlyingType(type); // Remove "Nullable" from type.
        }

        if (value is null) return default;
        return (T)Convert.ChangeType(value, type);
    }

    /// <summary>
    /// Stores the value in the column GetValue reads for its type, the other columns emptied: enums by
    /// name and other classes as JSON in String, null empties all. The setting reports a change when a
    /// column's content changed.
    /// </summary>
    public void SetValue(object value)
    {
        // This snapshot is compared by tuple equality after the switch, so storing "abc" into a
        // String that already holds "abc" leaves the flag untouched.
        var before = (Int, String, Guid, Decimal, Bool, DateTime);
        (Int, String, Guid, Decimal, Bool, DateTime) = ((int?)null, (string)null, (Guid?)null, (decimal?)null, (bool?)null, (DateTime?)null);

        switch (value)
        {
            case null:
                break;
            case bool boolValue:
                Bool = boolValue;
                break;
            case string stringValue:
                String = stringValue;
                break;
            case Guid guidValue:
                Guid = guidValue;
                break;
            case DateTime dateTimeValue:
                DateTime = dateTimeValue;
                break;
            case int intValue:
                Int = intValue;
                break;
            case decimal decimalValue:
                Decimal = decimalValue;
                break;
            case Enum enumValue:
                String = enumValue.ToString();
                break;
            // Other reference types are serialized with their runtime type, while unlisted value
            // types such as long or double reach the throw.
            case var other when other.GetType().IsClass:
                String = JsonSerializer.Serialize(other, other.GetType());
                break;
            default:
                throw new NotSupportedException($"Type '{value.GetType()}' is not a supported");
        }

        _hasChanged |= before != (Int, String, Guid, Decimal, Bool, DateTime);
    }

    /// <summary>
    /// Returns the first filled column in the order Bool, String, Guid, DateTime, Int, Decimal, or
    /// null when all are empty. Properties set directly can fill several columns, and then this
    /// order decides.
    /// </summary>
    public object GetValue()
    {
        object value = null;
        if (Bool.IsNotNull())
            value = Bool;
        else if (String.IsNotNull())
            value = String;
        else if (Guid.IsNotNull())
            value = Guid;
        else if (DateTime.IsNotNull())
            value = DateTime;
        else if (Int.IsNotNull())
            value = Int;
        else if (Decimal.IsNotNull())
            value = Decimal;
        return value;
    }
}
#pragma warning restore
