/*
 * Maps orders to the "Orders" table, with a nonclustered key and a clustered CreatedAt index. Four
 * payment and customer members are kept out of the table. The ticket number is generated on
 * insert, and the store link cascades. The two enum columns are required and have database
 * defaults.
 */
using DalleRio.Application.Menu.Composition;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Persistence.Entities.Orders;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Orders;

internal class OrderEntityConfiguration : IEntityTypeConfiguration<OrderEntity>
{
    public void Configure(EntityTypeBuilder<OrderEntity> builder)
    {

        builder
            .ToTable("Orders");

        builder
            .HasKey(i => i.Id)
            .IsClustered(false);

        builder.Property(i => i.Id)
            .ValueGeneratedOnAdd();

        // The payment method and customer the Harmony order map reads have no column in the
        // migrations.
        builder.Ignore(i => i.PaymentMethodName);
        builder.Ignore(i => i.PaymentMethodCode);
        builder.Ignore(i => i.Customer);
        builder.Ignore(i => i.CustomerVersion);

        // TicketNumber is generated on insert, and any later change to it is ignored on update, so
        // the first value is kept.
        builder.Property(i => i.TicketNumber)
            .ValueGeneratedOnAdd()
            .Metadata
            .SetAfterSaveBehavior(PropertySaveBehavior.Ignore);

        builder
            .HasIndex(i => i.CreatedAt)
            .IsClustered();

        // Deleting a store deletes its orders, and through their own cascades also their discounts
        // and external orders.
        builder.HasOne(i => i.Store)
            .WithMany(x => x.Orders)
            .OnDelete(DeleteBehavior.Cascade);
        
        builder.HasOne(i => i.ProductLine)
            .WithMany()
            .OnDelete(DeleteBehavior.NoAction);

        builder.Property(i => i.Comment)
            .HasMaxLength(500);

        builder.Property(i => i.Amount)
            .HasColumnType("decimal(14,6)");
        
        builder.Property(i => i.AmountTax)
            .HasColumnType("decimal(14,6)");
        
        builder.Property(i => i.AmountExTax)
            .HasColumnType("decimal(14,6)");

        // If SalesAreaType still has the enum's zero value on insert, EF leaves it out and the
        // database stores the default Delivery instead; FaultReasons behaves the same way with
        // None.
        builder.Property(i => i.SalesAreaType)
            .HasDefaultValue(SalesAreaTypes.Delivery)
            .IsRequired();
        
        builder.Property(i => i.FaultReasons)
            .HasDefaultValue(OrderFaultReasons.None)
            .IsRequired();
    }
}
