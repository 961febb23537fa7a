/*
 * Maps a per-store row holding LastUsedDisplayTicketNumber and TimeStamp, both required, in the
 * Stores.OrderDisplayTicketNumber table.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

using DalleRio.Web.Persistence.Entities.Stores;

namespace DalleRio.Web.Persistence.Configurations.Stores;


public class StoreOrderDisplayTicketNumberEntityConfiguration : IEntityTypeConfiguration<StoreOrderDisplayTicketNumberEntity>
{
    public void Configure(EntityTypeBuilder<StoreOrderDisplayTicketNumberEntity> builder)
    {
        builder
            .ToTable("Stores.OrderDisplayTicketNumber");

        // StoreId is both the key and the foreign key, so each store has at most one row; unlike
        // the other store tables, no clustered index is declared.
        builder
            .HasKey(i => i.StoreId)
            .IsClustered(clustered: false);

        builder
            .Property(i => i.LastUsedDisplayTicketNumber)
            .IsRequired();

        builder
            .Property(i => i.TimeStamp)
            .IsRequired();

        // The row is deleted together with its store.
        builder
            .HasOne(i => i.Store)
            .WithMany()
            .HasForeignKey(i => i.StoreId)
            .OnDelete(DeleteBehavior.Cascade);
    }
}
