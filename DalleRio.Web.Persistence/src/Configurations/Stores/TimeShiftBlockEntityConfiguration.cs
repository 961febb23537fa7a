/*
 * Configures time shift blocks with a generated nonclustered Id key, rows clustered by CreatedAt
 * and a link to their store. The link to their parent time block is configured from the time block
 * side.
 */
using DalleRio.Web.Persistence.Entities.Stores;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Stores;

public class TimeShiftBlockEntityConfiguration : IEntityTypeConfiguration<TimeShiftBlockEntity>
{
    public void Configure(EntityTypeBuilder<TimeShiftBlockEntity> builder)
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

        // With NoAction, a store cannot be deleted while shift blocks still reference it.
        builder
            .HasOne(i => i.Store)
            .WithMany()
            .OnDelete(DeleteBehavior.NoAction);
    }
}
