/*
 * Maps OrderPaymentEntity to Orders.Payments, clustering rows by CreatedAt behind a nonclustered
 * generated key. Payments hang off an order and are deleted with it, may nest under a parent
 * payment, and store amounts with four decimals.
 */
using DalleRio.Web.Persistence.Entities.Orders;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Orders;

public class OrderPaymentEntityConfiguration : IEntityTypeConfiguration<OrderPaymentEntity>
{
    public void Configure(EntityTypeBuilder<OrderPaymentEntity> builder)
    {
        builder.ToTable("Orders.Payments");
        builder.HasKey(i => i.Id).IsClustered(false);
        builder.Property(i => i.Id).ValueGeneratedOnAdd();

        builder.Property(i => i.TransactionId).HasMaxLength(100);
        builder.HasIndex(i => i.CreatedAt).IsClustered();

        builder.HasOne(i => i.Store)
            .WithMany()
            .OnDelete(DeleteBehavior.NoAction);

        builder.HasOne(i => i.Order)
            .WithMany(i => i.Payments)
            .HasForeignKey(i => i.OrderId)
            .OnDelete(DeleteBehavior.Cascade);

        // Child payments point to their parent through ParentId, and deleting a parent does not
        // cascade to them.
        builder.HasOne(i => i.ParentPayment)
            .WithMany(i => i.Children)
            .HasForeignKey(i => i.ParentId)
            .OnDelete(DeleteBehavior.NoAction);

        // decimal(12,4) allows 8 integer digits; SQL Server rounds extra fractional digits, so
        // 1.23456 is stored as 1.2346.
        builder.Property(i => i.Value).HasColumnType("decimal(12,4)");

        builder.HasOne(i => i.BusinessCase)
            .WithMany()
            .OnDelete(DeleteBehavior.NoAction);

        builder.Property(i => i.IsManual).IsRequired().HasDefaultValue(false);
    }
}
