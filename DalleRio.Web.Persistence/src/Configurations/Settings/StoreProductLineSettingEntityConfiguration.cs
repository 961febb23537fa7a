/*
 * Maps store product line setting rows with a clustered generated Id, a required indexed Key, a
 * two-place Decimal and a row version used for optimistic concurrency.
 */
using DalleRio.Web.Persistence.Entities.Settings;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Settings;

public class StoreProductLineSettingEntityConfiguration : IEntityTypeConfiguration<StoreProductLineSettingEntity>
{
    public void Configure(EntityTypeBuilder<StoreProductLineSettingEntity> builder)
    {
        builder.ToTable(
            "Settings.Store.ProductLine"
        );

        builder.HasKey(i => i.Id).IsClustered();

        builder.Property(i => i.Id).ValueGeneratedOnAdd();

        builder.Property(i => i.Key).IsRequired();

        builder.Property(i => i.Decimal)
            .HasColumnType("decimal(18,2)");

        // Declared by name only, so the entity class need not have it; a save fails with a
        // concurrency error if another writer changed the row after it was read.
        builder.Property<byte[]>("Timestamp").IsRowVersion();

        builder.HasIndex(i => i.Key);
    }
}
