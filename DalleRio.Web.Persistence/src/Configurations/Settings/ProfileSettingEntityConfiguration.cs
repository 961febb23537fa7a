/*
 * Maps profile setting rows the same way as organisation settings, with a clustered generated Id,
 * a required indexed Key and a decimal(18,2) column.
 */
using DalleRio.Web.Persistence.Entities.Settings;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Settings;

public class ProfileSettingEntityConfiguration : IEntityTypeConfiguration<ProfileSettingEntity>
{
    public void Configure(EntityTypeBuilder<ProfileSettingEntity> builder)
    {
        builder.ToTable(
            "Settings.Profile"
        );

        builder.HasKey(i => i.Id).IsClustered();

        builder.Property(i => i.Id).ValueGeneratedOnAdd();

        builder.Property(i => i.Key).IsRequired();

        // With 18 digits in all and 2 after the point, the largest value the column can hold is
        // 9999999999999999.99.
        builder.Property(i => i.Decimal)
            .HasColumnType("decimal(18,2)");

        builder.HasIndex(i => i.Key);
    }
}
