/*
 * Maps external orders to the "Orders.External" table, with a nonclustered key and a clustered
 * index on CreatedAt. Five amount and payment members are excluded from the table. The order link
 * is one-to-one and cascades on delete, and the store, courier and profile links do not cascade.
 * Money, distance and coordinate columns get explicit precision, and the timing and cash columns
 * get database defaults of 0.
 */
using DalleRio.Web.Persistence.Entities.Orders;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Orders;

public class ExternalOrderEntityConfiguration : IEntityTypeConfiguration<ExternalOrderEntity>
{
    public void Configure(EntityTypeBuilder<ExternalOrderEntity> builder)
    {

        builder
            .ToTable("Orders.External");

        // Nonclustered so the clustered index can go to CreatedAt.
        builder
            .HasKey(i => i.Id)
            .IsClustered(false);

        builder.Property(i => i.Id)
            .ValueGeneratedOnAdd();

        // The amounts the Harmony order map reads have no column in the migrations.
        builder.Ignore(i => i.TotalWithDiscountsAndPoints);
        builder.Ignore(i => i.SubTotalWithDiscountsAndPoints);
        builder.Ignore(i => i.CashDiscount);
        builder.Ignore(i => i.PaymentSerial);
        builder.Ignore(i => i.AvailablePoints);

        builder
            .HasIndex(i => i.CreatedAt)
            .IsClustered();

        builder.HasOne(i => i.Store)
            .WithMany()
            .OnDelete(DeleteBehavior.NoAction);

        // This is one-to-one with the foreign key on this side, so an order has at most one
        // external order, and deleting the order deletes it.
        builder.HasOne(i => i.Order)
            .WithOne()
            .HasForeignKey<ExternalOrderEntity>(i => i.OrderId)
            .OnDelete(DeleteBehavior.Cascade);

        builder.HasOne(i => i.Courier)
            .WithMany()
            .HasForeignKey(x => x.CourierId)
            .OnDelete(DeleteBehavior.NoAction);

        builder.HasOne(i => i.Profile)
            .WithMany()
            .OnDelete(DeleteBehavior.NoAction);

        builder.Property(i => i.ExternalDeliveryJobId)
            .HasMaxLength(50);

        builder.Property(i => i.ExternalTokenId)
            .HasMaxLength(50);

        // decimal(12,4) holds 8 integer digits and 4 decimals, at most 99999999.9999.
        builder.Property(i => i.DeliveryFee)
            .HasColumnType("decimal(12,4)");
        
        builder.Property(i => i.Lat)
            .HasColumnType("decimal(20,16)");
        
        builder.Property(i => i.Long)
            .HasColumnType("decimal(20,16)");

        // These defaults live in the database: on insert EF leaves out a property that still has
        // its CLR default, and the column default of 0 fills it.
        builder.Property(i => i.CalculatedOvertime).HasDefaultValue(0);
        
        builder.Property(i => i.ConfiguredHandlingTime).HasDefaultValue(0);
        
        builder.Property(i => i.OrderRunTime).HasDefaultValue(0);

        builder.Property(i => i.CustomerCashAmount).HasColumnType("decimal(12,4)").HasDefaultValue(0);

        // decimal(9,3) allows values up to 999999.999.
        builder.Property(i => i.Distance).HasColumnType("decimal(9,3)");
        builder.Property(i => i.ExpectedDriveTime).HasColumnType("decimal(9,3)").HasDefaultValue(0);
    }
}
