/*
 * Maps vehicles to Stores.Vehicles, each linked through StoreId to a store that deletes its
 * vehicles along with it, with a required Name of up to 3000 characters and a required Type.
 */
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Persistence.Entities;
using DalleRio.Web.Persistence.Entities.Stores;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using System.Text.Json;

namespace DalleRio.Web.Persistence.Configurations;

public class VehicleEntityConfiguration : IEntityTypeConfiguration<VehicleEntity>
{
    public void Configure(EntityTypeBuilder<VehicleEntity> builder)
    {
        builder.ToTable("Stores.Vehicles");
        builder.HasKey(i => i.Id).IsClustered(false);
        builder.Property(i => i.Id).ValueGeneratedOnAdd();

        // WithMany() without an argument gives StoreEntity no navigation back to its vehicles.
        builder.HasOne<StoreEntity>(i => i.Store)
            .WithMany()
            .HasForeignKey(i => i.StoreId)
            .OnDelete(DeleteBehavior.Cascade);

        builder.Property(i => i.Name)
            .HasMaxLength(3000).IsRequired();

        builder.Property(i => i.Type)
            .IsRequired();
    }
}
