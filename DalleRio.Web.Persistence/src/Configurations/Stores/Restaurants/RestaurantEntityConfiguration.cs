/*
 * Maps restaurants to the Stores.Restaurants table, keyed by a generated nonclustered Id with rows
 * clustered by CreatedAt, and links each restaurant to one store. Name is required and capped at
 * 150 characters; Description is capped at 300.
 */
using DalleRio.Web.Persistence.Entities.Stores.Restaurants;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Stores.Restaurants;

public class RestaurantEntityConfiguration : IEntityTypeConfiguration<RestaurantEntity>
{
    public void Configure(EntityTypeBuilder<RestaurantEntity> builder)
    {
        builder.ToTable("Stores.Restaurants");

        builder
            .HasKey(i => i.Id)
            .IsClustered(clustered: false);

        builder
            .Property(i => i.Id)
            .ValueGeneratedOnAdd();

        builder
            .Property(i => i.StoreId)
            .IsRequired();

        builder
            .HasIndex(i => i.CreatedAt)
            .IsClustered(clustered: true);

        builder
            .Property(i => i.Name)
            .HasMaxLength(150)
            .IsRequired();

        builder
            .Property(i => i.Description)
            .HasMaxLength(300);

        builder
            .Property(i => i.IsDefault)
            .HasDefaultValue(false);

        // NoAction leaves deletion to the database constraint, so a store cannot be deleted while
        // restaurants still reference it; those restaurants must be removed first.
        builder
            .HasOne(i => i.Store)
            .WithMany()
            .OnDelete(DeleteBehavior.NoAction);
    }
}
