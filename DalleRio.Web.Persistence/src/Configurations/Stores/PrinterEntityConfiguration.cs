/*
 * Maps store printers to Stores.Printers, each with a required connection id, store id, Name and
 * DisplayName, and with rows clustered by CreatedAt.
 */
using DalleRio.Web.Persistence.Entities.Stores;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Stores;

public class PrinterEntityConfiguration : IEntityTypeConfiguration<PrinterEntity>
{
    public void Configure(EntityTypeBuilder<PrinterEntity> builder)
    {
        builder.ToTable("Stores.Printers");
        builder.HasKey(i => i.Id).IsClustered(false);
        builder.Property(i => i.Id).ValueGeneratedOnAdd();

        // Both ids are plain required columns, and this method declares no relationship or delete
        // behavior for them.
        builder.Property(i => i.ConnectionId).IsRequired();
        builder.Property(i => i.StoreId).IsRequired();

        builder.HasIndex(i => i.CreatedAt).IsClustered();

        builder.Property(i => i.Name).IsRequired();
        builder.Property(i => i.DisplayName).IsRequired();

    }
}
