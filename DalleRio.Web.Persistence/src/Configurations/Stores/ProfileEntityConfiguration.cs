/*
 * Maps store profiles to the Stores.Profiles table, with a generated nonclustered Id key and rows
 * clustered by CreatedAt. A profile owns its settings, so they are deleted along with it through
 * the cascade rule.
 */
using DalleRio.Web.Persistence.Entities.Settings;
using DalleRio.Web.Persistence.Entities.Stores;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Stores;

public class ProfileEntityConfiguration : IEntityTypeConfiguration<ProfileEntity>
{
    public void Configure(EntityTypeBuilder<ProfileEntity> builder)
    {
        builder
            .ToTable("Stores.Profiles");

        builder
            .HasKey(i => i.Id)
            .IsClustered(clustered: false);

        builder
            .Property(i => i.Id)
            .ValueGeneratedOnAdd();

        builder
            .HasIndex(i => i.CreatedAt)
            .IsClustered(clustered: true);

        builder
            .Property(i => i.StoreId)
            .IsRequired();

        // Name is required and capped at 150 characters in the column definition.
        builder
            .Property(i => i.Name)
            .HasMaxLength(150)
            .IsRequired();

        // Rows that leave IsDefault unset get false from the column default.
        builder
            .Property(i => i.IsDefault)
            .HasDefaultValue(false);

        builder
            .HasMany(x => x.Settings)
            .WithOne(x => x.Profile)
            .OnDelete(DeleteBehavior.Cascade);
    }
}
