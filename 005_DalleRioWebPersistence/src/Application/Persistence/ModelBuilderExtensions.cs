using System.Reflection;
using System.Text.Json;
using DalleRio.Application.Persistence.Auditing;
using Microsoft.EntityFrameworkCore;

namespace DalleRio.Application.Persistence;

public static class ModelBuilderExtensions
{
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
            audit.HasIndex(i => new { i.AuditType, i.ResourceId, i.ScopeId, i.CreatedAt });
        });

        var metadataTypes = assembly.GetTypes()
            .Where(i => i.IsClass && !i.IsAbstract && i.GetInterfaces().Any(IsAuditRule))
            .SelectMany(i => i.GetNestedTypes())
            .Where(i => i.IsClass && !i.IsAbstract && !i.IsGenericTypeDefinition && !typeof(AuditEntity).IsAssignableFrom(i));

        foreach (var metadataType in metadataTypes)
        {
            var auditType = typeof(AuditEntity<>).MakeGenericType(metadataType);
            var converter = typeof(JsonValueConverter<>).MakeGenericType(metadataType);

            builder.Entity(auditType)
                .Property(nameof(AuditEntity<object>.Metadata))
                .HasColumnName(nameof(AuditEntity<object>.Metadata))
                .HasConversion((Microsoft.EntityFrameworkCore.Storage.ValueConversion.ValueConverter)Activator.CreateInstance(converter)!);
        }

        return builder;
    }

    private static bool IsAuditRule(Type type)
        => type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IAuditRule<>);

    private class JsonValueConverter<T> : Microsoft.EntityFrameworkCore.Storage.ValueConversion.ValueConverter<T, string>
    {
        public JsonValueConverter()
            : base(v => JsonSerializer.Serialize(v, (JsonSerializerOptions)null), v => JsonSerializer.Deserialize<T>(v, (JsonSerializerOptions)null))
        {
        }
    }
}
