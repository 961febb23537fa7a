/*
 * Maps organisation setting rows for Entity Framework Core with a generated, clustered Id, a
 * required and indexed Key, and a Decimal column stored at two decimal places.
 */
using DalleRio.Web.Persistence.Entities.Settings;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Settings;

public class OrganisationSettingEntityConfiguration : IEntityTypeConfiguration<OrganisationSettingEntity>
{
    public void Configure(EntityTypeBuilder<OrganisationSettingEntity> builder)
    {
        builder.ToTable(
            "Settings.Organisation"
        );

        builder.HasKey(i => i.Id).IsClustered();

        builder.Property(i => i.Id).ValueGeneratedOnAdd();

        builder.Property(i => i.Key).IsRequired();

        builder.Property(i => i.Decimal)
            .HasColumnType("decimal(18,2)");

        // The index is not unique, so the schema allows two rows with the same Key.
        builder.HasIndex(i => i.Key);
    }
}
