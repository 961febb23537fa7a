/*
 * Maps OrderLoggingEntity to Orders.Logging, a table name that contains a dot rather than naming a
 * schema. Rows cluster on CreatedAt, and the generated Id is a nonclustered key.
 */
using DalleRio.Web.Persistence.Entities.Orders;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Orders;

public class OrderLoggingEntityConfiguration : IEntityTypeConfiguration<OrderLoggingEntity>
{
    public void Configure(EntityTypeBuilder<OrderLoggingEntity> builder)
    {
        builder.ToTable("Orders.Logging");
        builder.HasKey(i => i.Id).IsClustered(false);
        builder.Property(i => i.Id).ValueGeneratedOnAdd();
        builder.HasIndex(i => i.CreatedAt).IsClustered();
        // Deleting an order cascades to its log rows through OrderId.
        builder.HasOne(i => i.Order)
            .WithMany(i => i.Logs)
            .HasForeignKey(i => i.OrderId)
            .OnDelete(DeleteBehavior.Cascade);
        builder.Property(i => i.LogTitle).HasMaxLength(250);
    }
}
