/*
 * Maps a store's alternative time blocks, clustering rows by creation time instead of by Id and
 * deleting them along with their store.
 */
using DalleRio.Web.Persistence.Entities.Stores.AlternativeTimeBlocks;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Stores.AlternativeTimeBlocks;

public class AlternativeTimeBlockConfiguration : IEntityTypeConfiguration<AlternativeTimeBlockEntity>
{
    public void Configure(EntityTypeBuilder<AlternativeTimeBlockEntity> builder)
    {
        builder.ToTable(
            "Stores.AlternativeTimeBlocks"
        );

        // The key stays non-clustered so that the clustered index on CreatedAt below can exist,
        // since a table has only one clustered index.
        builder.HasKey(i => i.Id).IsClustered(false);

        builder.Property(i => i.Id).ValueGeneratedOnAdd();

        builder.HasIndex(i => i.CreatedAt).IsClustered();

        // Cascade means deleting a store also deletes its alternative time blocks.
        builder.HasOne(i => i.Store)
            .WithMany()
            .OnDelete(DeleteBehavior.Cascade);

        builder.Property(i => i.Note)
            .HasMaxLength(3000);
    }
}
