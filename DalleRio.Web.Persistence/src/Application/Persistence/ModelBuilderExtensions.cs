/*
 * Keeps some entity data as JSON text inside its owner's table instead of in separate tables, and
 * maps every audit to a single table. ApplyGenericConfigurations finds keyless value types and
 * every type reachable from them, records the navigations that point at them, removes those types
 * from the model, and remaps each navigation as a scalar property. ApplyAuditConfiguration scans
 * an assembly for audit rules and registers one derived audit type for each metadata class nested
 * in a rule. Both use JsonValueConverter.
 */
using System.Reflection;
using System.Text.Json;
using DalleRio.Application.Persistence.Auditing;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

namespace DalleRio.Application.Persistence;

public static class ModelBuilderExtensions
{
    /// <summary>
    /// Values that entities hold without a key of their own, single or in collections, are kept
    /// as JSON in their owner's column instead of becoming tables.
    /// </summary>
    public static ModelBuilder ApplyGenericConfigurations(this ModelBuilder builder)
    {
        var valueTypes = builder.Model.GetEntityTypes()
            .Where(i => !i.IsOwned() && !i.IsKeyless && i.FindPrimaryKey() is null && !i.HasSharedClrType)
            .ToList();

        // What only values hold, such as a menu description's collections and items, goes into the
        // same JSON.
        for (var i = 0; i < valueTypes.Count; i++)
        {
            // The loop walks the list by index while it grows, so types appended here are scanned
            // as well. A generic property such as List<X> is looked up by X.
            valueTypes.AddRange(valueTypes[i].ClrType.GetProperties()
                .Select(p => builder.Model.FindEntityType(p.PropertyType.IsGenericType ? p.PropertyType.GetGenericArguments()[0] : p.PropertyType))
                .Where(t => t is IConventionEntityType c && c.GetConfigurationSource() == ConfigurationSource.Convention && !valueTypes.Contains(t))
                .Distinct());
        }

        // Collected before the types are ignored, because ignoring them removes these navigations
        // and foreign keys from the model. Navigations declared inside a value type are skipped,
        // since that data is already part of the outer type's JSON.
        var valueProperties = valueTypes
            .SelectMany(i => i.GetReferencingForeignKeys())
            .SelectMany(i => new[] { i.DependentToPrincipal, i.PrincipalToDependent })
            .Concat(builder.Model.GetEntityTypes().SelectMany(i => i.GetNavigations()).Where(i => valueTypes.Contains(i.TargetEntityType)))
            .Where(i => i?.PropertyInfo is not null && !valueTypes.Contains(i.DeclaringEntityType))
            .Select(i => (Owner: i!.DeclaringEntityType.ClrType, Property: i.PropertyInfo!))
            .Distinct()
            .ToList();

        foreach (var valueType in valueTypes)
        {
            builder.Ignore(valueType.ClrType);
        }

        foreach (var (owner, property) in valueProperties)
        {
            // The converter is typed by the whole property, so a List<X> property gets
            // JsonValueConverter<List<X>>.
            var converter = typeof(JsonValueConverter<>).MakeGenericType(property.PropertyType);

            builder.Entity(owner)
                .Property(property.PropertyType, property.Name)
                .HasConversion((Microsoft.EntityFrameworkCore.Storage.ValueConversion.ValueConverter)Activator.CreateInstance(converter)!);
        }

        return builder;
    }

    /// <summary>
    /// Maps the audits to one table. An audit rule's audits carry the metadata classes declared
    /// inside the rule, each stored as JSON in the Metadata column.
    /// </summary>
    internal static ModelBuilder ApplyAuditConfiguration(this ModelBuilder builder, Assembly assembly)
    {
        builder.Entity<AuditEntity>(audit =>
        {
            audit.ToTable("Audits");
            audit.HasKey(i => i.Id);
            audit.Property(i => i.Id).ValueGeneratedOnAdd();
            // Matches lookups by type, then resource and scope, in time order.
            audit.HasIndex(i => new { i.AuditType, i.ResourceId, i.ScopeId, i.CreatedAt });
            // Each discriminator value, such as a rule's name followed by ".Metadata", must fit in
            // 200 characters.
            audit.Property<string>("Discriminator").HasMaxLength(200);
        });

        // Only classes nested directly in a concrete audit rule are picked up; nested AuditEntity
        // subclasses are excluded.
        var metadataTypes = assembly.GetTypes()
            .Where(i => i.IsClass && !i.IsAbstract && i.GetInterfaces().Any(IsAuditRule))
            .SelectMany(i => i.GetNestedTypes())
            .Where(i => i.IsClass && !i.IsAbstract && !i.IsGenericTypeDefinition && !typeof(AuditEntity).IsAssignableFrom(i));

        var discriminator = builder.Entity<AuditEntity>().HasDiscriminator<string>("Discriminator")
            .HasValue<AuditEntity>(nameof(AuditEntity));

        foreach (var metadataType in metadataTypes)
        {
            var auditType = typeof(AuditEntity<>).MakeGenericType(metadataType);
            var converter = typeof(JsonValueConverter<>).MakeGenericType(metadataType);

            // The rules' metadata classes share their name, so the rule's name tells them apart.
            discriminator.HasValue(auditType, $"{metadataType.DeclaringType!.Name}.{metadataType.Name}");

            // Giving the column an explicit name makes every metadata type write to the same
            // Metadata column.
            builder.Entity(auditType)
                .Property(nameof(AuditEntity<object>.Metadata))
                .HasColumnName(nameof(AuditEntity<object>.Metadata))
                .HasConversion((Microsoft.EntityFrameworkCore.Storage.ValueConversion.ValueConverter)Activator.CreateInstance(converter)!);
        }

        return builder;
    }

    private static bool IsAuditRule(Type type)
        => type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IAuditRule<>);

    /// <summary>
    /// A null options argument means System.Text.Json default settings are used. The parameterless
    /// constructor lets Activator.CreateInstance build it.
    /// </summary>
    private class JsonValueConverter<T> : Microsoft.EntityFrameworkCore.Storage.ValueConversion.ValueConverter<T, string>
    {
        public JsonValueConverter()
            : base(v => JsonSerializer.Serialize(v, (JsonSerializerOptions)null), v => JsonSerializer.Deserialize<T>(v, (JsonSerializerOptions)null))
        {
        }
    }
}
