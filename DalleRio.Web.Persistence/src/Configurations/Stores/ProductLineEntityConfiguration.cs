/*
 * Maps product lines to the Stores.ProductLines table. The key is a generated, nonclustered Id,
 * and the clustered index on CreatedAt orders rows physically by creation time. Each line must
 * carry its store, name, connection, menu and status fields. Its two relationships decide
 * deletion: removing a store removes its lines, while a menu that lines still reference cannot be
 * removed.
 */
using DalleRio.Web.Persistence.Entities.Stores;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Stores;

public class ProductLineEntityConfiguration : IEntityTypeConfiguration<ProductLineEntity>
{
    public void Configure(EntityTypeBuilder<ProductLineEntity> builder)
    {
        builder
            .ToTable("Stores.ProductLines");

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
            .Property(i => i.Name)
            .IsRequired();

        builder
            .Property(i => i.PublicConnectionId)
            .IsRequired();

        builder
            .Property(i => i.MenuId)
            .IsRequired();

        builder
            .Property(i => i.Active)
            .IsRequired();

        builder
            .Property(i => i.SendStatusUpdates)
            .IsRequired();

        builder
            .HasIndex(i => i.CreatedAt)
            .IsClustered(clustered: true);

        // Restrict makes deleting a menu fail while any product line still points to it through
        // MenuId.
        builder
            .HasOne(i => i.MenuEntity)
            .WithMany()
            .HasForeignKey(i => i.MenuId)
            .OnDelete(DeleteBehavior.Restrict);

        builder
            .HasOne(i => i.Store)
            .WithMany(x => x.ProductLines)
            .OnDelete(DeleteBehavior.Cascade);
    }
}
