namespace DalleRio.Application.Client.Extensions;

/// <summary>
/// The text an enum value stands for, e.g. a css class.
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class StringValueAttribute : Attribute
{
    public StringValueAttribute(string value)
    {
        Value = value;
    }

    public string Value { get; }
}
