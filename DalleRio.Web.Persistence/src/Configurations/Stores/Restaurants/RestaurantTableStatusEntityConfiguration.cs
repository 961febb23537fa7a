/*
 * Maps table status records for restaurants. Each names a restaurant, floor and table with a
 * required status, and rows are clustered by creation time.
 */
using DalleRio.Web.Persistence.Entities.Stores.Restaurants;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Stores.Restaurants;

public class RestaurantTableStatusEntityConfiguration : IEntityTypeConfiguration<RestaurantTableStatusEntity>
{
    public void Configure(EntityTypeBuilder<RestaurantTableStatusEntity> builder)
    {
        builder.ToTable(
            "Stores.Restaurants.TableStatuses"
        );

        // The Id key gets a non-clustered index, which leaves the single clustered index free for
        // CreatedAt.
        builder.HasKey(i => i.Id).IsClustered(false);

        builder.Property(i => i.Id).ValueGeneratedOnAdd();

        builder.Property(i => i.RestaurantId).IsRequired();

        builder.Property(i => i.FloorId).IsRequired();

        builder.Property(i => i.TableId).IsRequired();

        builder.Property(i => i.TableStatus).IsRequired();

        builder.HasIndex(i => i.CreatedAt).IsClustered();

        // With NoAction, the database refuses to delete a restaurant that still has status rows,
        // so those rows must be removed first.
        builder.HasOne(i => i.Restaurant)
            .WithMany()
            .OnDelete(DeleteBehavior.NoAction);
    }
}
