/*
 * Maps table assignments to Orders.Restaurant.TableAssignments with a generated, non-clustered
 * key, linking each assignment to a restaurant and an order.
 */
using DalleRio.Web.Persistence.Entities.Orders.Restaurant;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Orders.Restaurant;

public class RestaurantTableAssigmentEntityConfiguration : IEntityTypeConfiguration<RestaurantTableAssigmentEntity>
{
    public void Configure(EntityTypeBuilder<RestaurantTableAssigmentEntity> builder)
    {
        builder.ToTable("Orders.Restaurant.TableAssignments");
        builder.HasKey(i => i.Id).IsClustered(false);
        builder.Property(i => i.Id).ValueGeneratedOnAdd();

        // Deleting a restaurant also deletes its table assignments.
        builder.HasOne(i => i.Restaurant)
            .WithMany(i => i.RestaurantTableAssigments)
            .HasForeignKey(i => i.RestaurantId)
            .OnDelete(DeleteBehavior.Cascade);

        // Deletes are not cascaded from orders, so the database rejects deleting an order that
        // still has table assignments.
        builder.HasOne(i => i.Order)
            .WithMany(i => i.RestaurantTableAssigments)
            .HasForeignKey(i => i.OrderId)
            .OnDelete(DeleteBehavior.NoAction);
    }
}
