/*
 * Maps store filters to the Stores.Filters table and keeps each filter's MetaData list in one JSON
 * text column. Writing serializes the list with default System.Text.Json options, and reading
 * turns the text back into a list of StoreFilterMetaData.
 */
using DalleRio.Web.Domain.Models.Resources.StoreFilters;
using DalleRio.Web.Persistence.Entities.Stores.Filters;
using System.Text.Json;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Stores;

public class StoreFilterEntityConfiguration : IEntityTypeConfiguration<StoreFilterEntity>
{
    public void Configure(EntityTypeBuilder<StoreFilterEntity> builder)
    {
        builder.ToTable("Stores.Filters");

        builder.HasKey(i => i.Id)
            .IsClustered(clustered: false);

        builder.Property(i => i.Id)
           .ValueGeneratedOnAdd();

        builder.Property(i => i.StoreId)
            .IsRequired();

        builder.Property(i => i.PageType)
            .IsRequired();

        builder.Property(i => i.Name)
            .IsRequired();

        // When the IsNullOrEmpty check on the stored text is true, the property reads as null and
        // the deserializer is skipped, so an empty column yields a null list rather than an empty
        // one.
        builder.Property(i => i.MetaData)
            .IsRequired()
            .HasConversion(
            v => JsonSerializer.Serialize(v, (JsonSerializerOptions)null),
            v => v.IsNullOrEmpty() == true ? null :
                JsonSerializer.Deserialize<List<StoreFilterMetaData>>(v, (JsonSerializerOptions)null));

        builder.HasIndex(i => i.CreatedAt)
            .IsClustered(clustered: true);
    }
}
