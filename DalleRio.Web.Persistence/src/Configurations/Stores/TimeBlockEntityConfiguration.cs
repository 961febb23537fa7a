/*
 * Configures time blocks, each tied to a store and owning a set of time shift blocks, with rows
 * clustered by CreatedAt. No table name is set, so EF Core conventions choose it.
 */
using DalleRio.Web.Persistence.Entities.Stores;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Stores;

public class TimeBlockEntityConfiguration : IEntityTypeConfiguration<TimeBlockEntity>
{
    public void Configure(EntityTypeBuilder<TimeBlockEntity> builder)
    {
        builder
            .HasKey(i => i.Id)
            .IsClustered(clustered: false);

        builder
            .Property(i => i.Id)
            .ValueGeneratedOnAdd();

        builder
            .HasIndex(i => i.CreatedAt)
            .IsClustered(clustered: true);

        // NoAction makes deleting a store fail while time blocks still reference it.
        builder
            .HasOne(i => i.Store)
            .WithMany()
            .OnDelete(DeleteBehavior.NoAction);

        // Deleting a time block removes its shift blocks, which are found through TimeBlockId.
        builder
            .HasMany(i => i.TimeShiftBlocks)
            .WithOne(i => i.TimeBlock)
            .HasForeignKey(i => i.TimeBlockId)
            .OnDelete(DeleteBehavior.Cascade);

        builder.Property(i => i.Name).HasMaxLength(200);
    }
}
