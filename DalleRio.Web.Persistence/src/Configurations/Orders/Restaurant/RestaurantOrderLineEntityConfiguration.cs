/*
 * Maps RestaurantOrderLineEntity to Orders.Restaurant.Orderlines, with the same name lengths and
 * decimal(14,6) price columns as ordinary order lines. Each line is reachable from both its
 * restaurant record and its order. Rows cluster on CreatedAt, and the generated Id is a
 * nonclustered key.
 */
using DalleRio.Web.Persistence.Entities.Orders.Restaurant;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Orders.Restaurant;

public class RestaurantOrderLineEntityConfiguration : IEntityTypeConfiguration<RestaurantOrderLineEntity>
{
    public void Configure(EntityTypeBuilder<RestaurantOrderLineEntity> builder)
    {
        builder.ToTable("Orders.Restaurant.Orderlines");
        builder.HasKey(i => i.Id).IsClustered(false);
        builder.Property(i => i.Id).ValueGeneratedOnAdd();
        builder.Property(i => i.Name).HasMaxLength(100);
        builder.Property(i => i.GroupName).HasMaxLength(100);
        builder.Property(i => i.SubGroupName).HasMaxLength(100);
        builder.Property(i => i.TaxName).HasMaxLength(50);
        // Six fractional and eight integer digits: 12.5 is stored as 12.500000, and anything above
        // 99999999.999999 does not fit.
        builder.Property(i => i.LinePrice).HasColumnType("decimal(14,6)");
        builder.Property(i => i.LinePriceExTax).HasColumnType("decimal(14,6)");
        builder.Property(i => i.LinePriceTax).HasColumnType("decimal(14,6)");
        builder.Property(i => i.Price).HasColumnType("decimal(14,6)");
        builder.Property(i => i.PriceExTax).HasColumnType("decimal(14,6)");
        builder.Property(i => i.PriceTax).HasColumnType("decimal(14,6)");
        builder.Property(i => i.TaxPercentage).HasColumnType("decimal(14,6)");

        builder.HasIndex(i => i.CreatedAt).IsClustered();
        builder.Property(i => i.CreatedAt).ValueGeneratedOnAdd().Metadata.SetAfterSaveBehavior(PropertySaveBehavior.Save);

        // Deleting a restaurant record does not delete its lines, while deleting the order removes
        // them directly through the cascade below, so the order is the only cascade path into this
        // table.
        builder.HasOne(i => i.Restaurant)
            .WithMany(i => i.RestaurantOrderLines)
            .OnDelete(DeleteBehavior.NoAction);

        builder.HasOne(i => i.Order)
            .WithMany(i => i.RestaurantOrderLines)
            .OnDelete(DeleteBehavior.Cascade);

        builder.HasOne(i => i.BusinessCase)
            .WithMany()
            .OnDelete(DeleteBehavior.NoAction);
    }
}
