/*
 * Maps delivery block ranges, clustered by CreatedAt, each linked to a store and to its delivery
 * block.
 */
using DalleRio.Web.Persistence.Entities.Stores;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Stores;

public class DeliveryBlockRangeEntityConfiguration : IEntityTypeConfiguration<DeliveryBlockRangeEntity>
{
    public void Configure(EntityTypeBuilder<DeliveryBlockRangeEntity> builder)
    {
        builder.HasKey(i => i.Id).IsClustered(false);
        builder.Property(i => i.Id).ValueGeneratedOnAdd();

        builder.HasIndex(i => i.CreatedAt).IsClustered();

        // With Cascade here as well, SQL Server would see two cascade paths from a store to its
        // ranges, one direct and one through the delivery block, and would reject the foreign key.
        builder.HasOne<StoreEntity>(i => i.Store)
            .WithMany()
            .OnDelete(DeleteBehavior.NoAction);

        builder.Property(i => i.RangeStart).HasMaxLength(20);
        builder.Property(i => i.RangeStart).HasMaxLength(20);
    }
}
