/*
 * Maps the link between stores and employees to the Stores-Employees table, with one row per store
 * and employee pair. An employee can therefore belong to several stores, but only once to each.
 * Rows are clustered by CreatedAt instead of by the composite key.
 */
using DalleRio.Web.Persistence.Entities;
using DalleRio.Web.Persistence.Entities.Stores;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;


namespace DalleRio.Web.Persistence.Configurations.Stores;

public class StoreEmployeeEntityConfiguration : IEntityTypeConfiguration<StoreEmployeeEntity>
{
    public void Configure(EntityTypeBuilder<StoreEmployeeEntity> builder)
    {
        // Schema
        builder
            .ToTable("Stores-Employees");

        //PK
        builder
            .HasKey(se => new { se.StoreId, se.EmployeeId })
            .IsClustered(clustered: false);

        // Indexes
        builder
            .HasIndex(i => i.CreatedAt)
            .IsClustered(clustered: true);

        // Foreign key relations
        builder
            .HasOne(se => se.Employee)
            .WithMany(e => e.StoreEmployees)
            .HasForeignKey(se => se.EmployeeId);

        // Deleting a store deletes its employee links but leaves the employee records themselves
        // in place.
        builder
            .HasOne(se => se.Store)
            .WithMany(e => e.StoreEmployees)
            .HasForeignKey(se => se.StoreId)
            .OnDelete(DeleteBehavior.Cascade);
    }
}
