/*
 * Maps order discounts to the "Orders.Discounts" table. Each discount is tied to a store, to an
 * order whose deletion removes it, and optionally to one order line. The amount and percentage
 * columns all use decimal(14,6).
 */
using DalleRio.Web.Persistence.Entities.Orders;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Orders;

internal class OrderDiscountEntityConfiguration : IEntityTypeConfiguration<OrderDiscountEntity>
{
    public void Configure(EntityTypeBuilder<OrderDiscountEntity> builder)
    {

        builder
            .ToTable("Orders.Discounts");

        builder
            .HasKey(i => i.Id)
            .IsClustered(false);

        builder.Property(i => i.Id)
            .ValueGeneratedOnAdd();

        builder
            .HasIndex(i => i.CreatedAt)
            .IsClustered();

        // Deleting a store does not cascade here; discounts are removed through their order's
        // cascade instead.
        builder.HasOne(i => i.Store)
            .WithMany()
            .OnDelete(DeleteBehavior.NoAction);

        builder.HasOne(i => i.Order)
            .WithMany(i => i.Discounts)
            .OnDelete(DeleteBehavior.Cascade);

        // This is an optional one-to-one link: OrderLineId may be null, and at most one discount
        // can refer to a given order line.
        builder.HasOne(i => i.OrderLine)
            .WithOne()
            .IsRequired(false)
            .HasForeignKey<OrderDiscountEntity>(i => i.OrderLineId)
            .OnDelete(DeleteBehavior.NoAction);

        builder.Property(i => i.Name)
            .HasMaxLength(100);

        // decimal(14,6) gives 8 integer digits and 6 decimals, for example 12345678.123456.
        builder.Property(i => i.Discount)
            .HasColumnType("decimal(14,6)");
        
        builder.Property(i => i.DiscountExTax)
            .HasColumnType("decimal(14,6)");
        
        builder.Property(i => i.DiscountTax)
            .HasColumnType("decimal(14,6)");
        
        builder.Property(i => i.Percentage)
            .HasColumnType("decimal(14,6)");
    }
}
