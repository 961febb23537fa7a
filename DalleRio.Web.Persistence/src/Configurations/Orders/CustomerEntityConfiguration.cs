/*
 * Maps the customer entity to the "Orders.Customers" table for Entity Framework Core. The primary
 * key is nonclustered and the clustered index is on creation time. Deleting the store cascades to
 * its customers, while the link to external orders does not cascade. Length limits and decimal
 * precision are set for the contact, address and coordinate columns.
 */
using DalleRio.Web.Persistence.Entities.Orders;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Orders;

public class CustomerEntityConfiguration : IEntityTypeConfiguration<CustomerEntity>
{
    public void Configure(EntityTypeBuilder<CustomerEntity> builder)
    {

        builder
            .ToTable("Orders.Customers");

        // The key is nonclustered because SQL Server allows one clustered index per table, and the
        // CreatedAt index below takes it, so rows are stored in creation order.
        builder
            .HasKey(i => i.Id)
            .IsClustered(false);

        builder.Property(i => i.Id)
            .ValueGeneratedOnAdd();

        builder
            .HasIndex(i => i.CreatedAt)
            .IsClustered();

        // Deleting a store removes its customers.
        builder.HasOne(i => i.Store)
            .WithMany(x => x.Customers)
            .OnDelete(DeleteBehavior.Cascade);

        // Deleting a customer does not cascade to its external orders at the database level; the
        // CustomerId foreign key constraint governs it.
        builder.HasMany(i => i.ExternalOrders)
            .WithOne(i => i.Customer)
            .HasForeignKey(i => i.CustomerId)
            .OnDelete(DeleteBehavior.NoAction);

        builder.Property(i => i.Name)
            .IsRequired()
            .HasMaxLength(500);

        builder.Property(i => i.PhoneNumber)
            .IsRequired()
            .HasMaxLength(25);

        builder.Property(i => i.EmailAddress)
            .IsRequired()
            .HasMaxLength(300);

        builder.Property(i => i.Company)
            .HasMaxLength(250);

        builder.Property(i => i.Street)
            .HasMaxLength(400);

        builder.Property(i => i.ZipCode)
            .HasMaxLength(15);

        builder.Property(i => i.City)
            .HasMaxLength(200);

        builder.Property(i => i.Country)
            .HasMaxLength(100);

        builder.Property(i => i.District)
            .HasMaxLength(200);

        builder.Property(i => i.Floor)
            .HasMaxLength(25);

        builder.Property(i => i.FlatNumber)
            .HasMaxLength(10);

        builder.Property(i => i.Room)
            .HasMaxLength(40);

        builder.Property(i => i.Entrance)
            .HasMaxLength(100);

        builder.Property(i => i.Structure)
            .HasMaxLength(100);
        
        // decimal(20,16) keeps 4 integer and 16 fractional digits, enough for a longitude such as
        // -179.1234567890123456.
        builder.Property(i => i.Lat)
            .HasColumnType("decimal(20,16)");
        
        builder.Property(i => i.Long)
            .HasColumnType("decimal(20,16)");
    }
}
