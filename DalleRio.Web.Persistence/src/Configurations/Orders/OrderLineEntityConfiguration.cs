/*
 * Maps OrderLineEntity to Orders.Lines for EF Core on SQL Server. Rows cluster on CreatedAt behind
 * a nonclustered generated key. Lines are deleted with their order, may nest under a parent line,
 * and store prices as decimal(14,6).
 */
using DalleRio.Web.Persistence.Entities.Orders;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Orders;

public class OrderLineEntityConfiguration : IEntityTypeConfiguration<OrderLineEntity>
{
    public void Configure(EntityTypeBuilder<OrderLineEntity> builder)
    {
        builder.ToTable("Orders.Lines");

        // Nonclustered, because a table has only one clustered index and that index goes on
        // CreatedAt below.
        builder.HasKey(i => i.Id).IsClustered(false);
        builder.Property(i => i.Id).ValueGeneratedOnAdd();

        builder.HasIndex(i => i.CreatedAt).IsClustered();
        // A CreatedAt left at its CLR default is left out of the insert and read back after
        // saving; Save writes later edits to it on update.
        builder.Property(i => i.CreatedAt).ValueGeneratedOnAdd().Metadata.SetAfterSaveBehavior(PropertySaveBehavior.Save);

        builder.HasOne(i => i.Store)
            .WithMany()
            .OnDelete(DeleteBehavior.NoAction);

        builder.HasOne(i => i.Order)
            .WithMany(i => i.OrderLines)
            .OnDelete(DeleteBehavior.Cascade);

        // Deleting a parent line does not cascade to the children that point to it through
        // ParentId.
        builder.HasMany(i => i.Children)
            .WithOne(i => i.Parent)
            .HasForeignKey(i => i.ParentId)
            .OnDelete(DeleteBehavior.NoAction);
        
        builder.Property(i => i.Name).HasMaxLength(100);
        builder.Property(i => i.GroupName).HasMaxLength(100);
        builder.Property(i => i.Comment).HasMaxLength(500);
        builder.Property(i => i.TaxName).HasMaxLength(50);
        builder.Property(i => i.LinePrice).HasColumnType("decimal(14,6)");
        builder.Property(i => i.LinePriceExTax).HasColumnType("decimal(14,6)");
        builder.Property(i => i.LinePriceTax).HasColumnType("decimal(14,6)");
        builder.Property(i => i.Price).HasColumnType("decimal(14,6)");
        builder.Property(i => i.PriceExTax).HasColumnType("decimal(14,6)");
        builder.Property(i => i.PriceTax).HasColumnType("decimal(14,6)");
        builder.Property(i => i.TaxPercentage).HasColumnType("decimal(14,6)");

        builder.HasOne(i => i.BusinessCase)
            .WithMany().OnDelete(DeleteBehavior.NoAction);

        builder.Property(i => i.SubGroupName).HasMaxLength(100);
        // An insert with ProcessState at its CLR default sends no value, so the column default
        // Unprocessed is stored.
        builder.Property(i => i.ProcessState).HasDefaultValue(Domain.OrderLineProcessState.Unprocessed);
    }
}
