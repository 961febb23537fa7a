/*
 * Maps menu versions to Menus.Versions, each tied to one menu through MenuId, with the key
 * generated on insert.
 */
using DalleRio.Web.Persistence.Entities.Menus;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Menus;

internal class MenuVersionEntityConfiguration : IEntityTypeConfiguration<MenuVersionEntity>
{
    public void Configure(EntityTypeBuilder<MenuVersionEntity> builder)
    {
        // IsClustered is not called here, so unlike the loyalty tables this key keeps the default
        // clustered primary key.
        builder
            .ToTable("Menus.Versions")
            .HasKey(i => i.Id);
        builder.Property(i => i.Id).ValueGeneratedOnAdd();

        // Deleting a menu removes its versions.
        builder
            .HasOne(i => i.MenuEntity)
            .WithMany(i => i.Versions)
            .HasForeignKey(i => i.MenuId)
            .OnDelete(DeleteBehavior.Cascade);
    }
}
