/*
 * Lets a property typed as the component interface round-trip through System.Text.Json by wrapping
 * each component with its class name. Reading finds the class in a name table built once per
 * process, and writing uses the runtime type.
 */
using System.Text.Json;
using System.Text.Json.Serialization;
using DalleRio.Application.Menu.Components;

namespace DalleRio.Application.Menu.Serializers;

/// <summary>
/// Reads and writes menu components as {"type": "KitchenStationsComponent", "data": {...}}: the
/// type is the component class's name, the data its own properties.
/// </summary>
public class ComponentConverterDiscriminator : JsonConverter<IComponent>
{
    /// <summary>
    /// Keyed by simple class name, ignoring case, so two component classes with the same name in
    /// different namespaces would make ToDictionary throw while the type initializes.
    /// </summary>
    private static readonly Dictionary<string, Type> ComponentTypes = typeof(IComponent).Assembly.GetTypes()
        .Where(type => typeof(IComponent).IsAssignableFrom(type) && type is { IsAbstract: false, IsInterface: false })
        .ToDictionary(type => type.Name, StringComparer.OrdinalIgnoreCase);

    public override IComponent Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        using var document = JsonDocument.ParseValue(ref reader);
        var typeName = document.RootElement.GetProperty("type").GetString();

        if (typeName is null || !ComponentTypes.TryGetValue(typeName, out var type))
        {
            throw new JsonException($"Unknown menu component type '{typeName}'.");
        }

        // A missing "type" or "data" property makes GetProperty throw KeyNotFoundException.
        return (IComponent)document.RootElement.GetProperty("data").Deserialize(type, options);
    }

    public override void Write(Utf8JsonWriter writer, IComponent component, JsonSerializerOptions options)
    {
        writer.WriteStartObject();
        writer.WriteString("type", component.GetType().Name);
        writer.WritePropertyName("data");
        // Serializing as the concrete type keeps this converter from being called again for the
        // inner object.
        JsonSerializer.Serialize(writer, component, component.GetType(), options);
        writer.WriteEndObject();
    }
}
