/*
 * Maps OrderRestaurantEntity to Orders.Restaurant, a record that ties an order to a store and
 * appears in both the store's and the order's Restaurants collections. Rows cluster on CreatedAt,
 * and the generated Id is a nonclustered key.
 */
using DalleRio.Web.Persistence.Entities.Orders.Restaurant;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Orders.Restaurant;

public class OrderRestaurantEntityConfiguration : IEntityTypeConfiguration<OrderRestaurantEntity>
{
    public void Configure(EntityTypeBuilder<OrderRestaurantEntity> builder)
    {
        builder.ToTable("Orders.Restaurant");

        builder.HasKey(i => i.Id).IsClustered(false);
        builder.Property(i => i.Id).ValueGeneratedOnAdd();

        builder.HasIndex(i => i.CreatedAt).IsClustered();
        builder.Property(i => i.CreatedAt).ValueGeneratedOnAdd().Metadata.SetAfterSaveBehavior(PropertySaveBehavior.Save);

        builder.HasOne(i => i.Store)
            .WithMany(x => x.Restaurants)
            .OnDelete(DeleteBehavior.NoAction);

        // Only the order relationship cascades; deleting a store does not delete these rows.
        builder.HasOne(i => i.Order)
            .WithMany(i => i.Restaurants)
            .OnDelete(DeleteBehavior.Cascade);
    }
}
