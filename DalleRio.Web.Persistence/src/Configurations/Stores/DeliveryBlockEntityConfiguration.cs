/*
 * Configures delivery blocks. Each belongs to a store and owns a set of ranges, and deleting the
 * parent removes both. IsActive defaults to true, and the three money amounts are stored as
 * decimal(18,4). There is no ToTable call, so EF Core conventions choose the table name.
 */
using DalleRio.Web.Persistence.Entities.Stores;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Stores;

public class DeliveryBlockEntityConfiguration : IEntityTypeConfiguration<DeliveryBlockEntity>
{
    public void Configure(EntityTypeBuilder<DeliveryBlockEntity> builder)
    {
        builder.HasKey(i => i.Id).IsClustered(false);
        builder.Property(i => i.Id).ValueGeneratedOnAdd();

        builder.HasIndex(i => i.CreatedAt).IsClustered();

        // No foreign key property is named, so EF Core picks or creates the store key by
        // convention.
        builder.HasOne<StoreEntity>(i => i.Store)
            .WithMany()
            .OnDelete(DeleteBehavior.Cascade);

        builder.HasMany(i => i.DeliveryBlockRanges)
            .WithOne(i => i.DeliveryBlock)
            .HasForeignKey(i => i.DeliveryBlockId)
            .OnDelete(DeleteBehavior.Cascade);

        builder.Property(i => i.Name)
            .HasMaxLength(200);

        builder.Property(i => i.IsActive)
            .HasDefaultValue(true);

        builder.Property(i => i.DeliveryCost)
            .HasColumnType("decimal(18,4)");

        builder.Property(i => i.MinimalOrderAmount)
            .HasColumnType("decimal(18,4)");

        builder.Property(i => i.FreeOfChargeAmount)
            .HasColumnType("decimal(18,4)");

    }
}
