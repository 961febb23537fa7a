/*
 * Maps store setting rows like the product line settings, with a clustered generated Id, a
 * required indexed Key, a two-place Decimal and a row version concurrency token.
 */
using DalleRio.Web.Persistence.Entities.Settings;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Settings;

public class StoreSettingEntityConfiguration : IEntityTypeConfiguration<StoreSettingEntity>
{
    public void Configure(EntityTypeBuilder<StoreSettingEntity> builder)
    {
        builder.ToTable(
            "Settings.Store"
        );

        builder.HasKey(i => i.Id).IsClustered();

        builder.Property(i => i.Id).ValueGeneratedOnAdd();

        builder.Property(i => i.Key).IsRequired();

        builder.Property(i => i.Decimal)
            .HasColumnType("decimal(18,2)");

        // Because this is a concurrency token, saving a row that someone else updated after it was
        // loaded throws instead of overwriting that change.
        builder.Property<byte[]>("Timestamp").IsRowVersion();

        builder.HasIndex(i => i.Key);
    }
}
