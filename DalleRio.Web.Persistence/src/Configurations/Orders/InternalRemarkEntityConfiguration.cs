/*
 * Maps internal remarks to the "Orders.Customers.InternalRemarks" table, stored in CreatedAt
 * order. Each remark belongs to one customer and is deleted with it, and its text is required and
 * at most 500 characters.
 */
using DalleRio.Web.Persistence.Entities.Orders;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Orders;

public class InternalRemarkEntityConfiguration : IEntityTypeConfiguration<InternalRemarkEntity>
{
    public void Configure(EntityTypeBuilder<InternalRemarkEntity> builder)
    {

        builder
            .ToTable("Orders.Customers.InternalRemarks");

        builder
            .HasKey(i => i.Id)
            .IsClustered(false);

        builder.Property(i => i.Id)
            .ValueGeneratedOnAdd();

        builder
            .HasIndex(i => i.CreatedAt)
            .IsClustered();

        // CreatedAt is generated on insert when left at its default, and later changes to it are
        // still written on update.
        builder.Property(i => i.CreatedAt)
            .ValueGeneratedOnAdd()
            .Metadata
            .SetAfterSaveBehavior(PropertySaveBehavior.Save);

        builder.HasOne(i => i.Customer)
            .WithMany(i => i.InternalRemarks)
            .OnDelete(DeleteBehavior.Cascade);

        builder.Property(i => i.Remark)
            .IsRequired()
            .HasMaxLength(500);
    }
}
