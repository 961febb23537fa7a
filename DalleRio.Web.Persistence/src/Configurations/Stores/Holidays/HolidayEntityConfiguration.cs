/*
 * Maps store holidays the same way as alternative time blocks, with a non-clustered Id key, a
 * clustered index on CreatedAt and a 3000-character Note.
 */
using DalleRio.Web.Persistence.Entities.Stores.Holidays;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Stores.Holidays;

public class HolidayEntityConfiguration : IEntityTypeConfiguration<HolidayEntity>
{
    public void Configure(EntityTypeBuilder<HolidayEntity> builder)
    {
        builder.ToTable(
            "Stores.Holidays"
        );

        builder.HasKey(i => i.Id).IsClustered(false);

        builder.Property(i => i.Id).ValueGeneratedOnAdd();

        builder.HasIndex(i => i.CreatedAt).IsClustered();

        // Deleting a store deletes its holiday rows too.
        builder.HasOne(i => i.Store)
            .WithMany()
            .OnDelete(DeleteBehavior.Cascade);

        builder.Property(i => i.Note)
            .HasMaxLength(3000);
    }
}
