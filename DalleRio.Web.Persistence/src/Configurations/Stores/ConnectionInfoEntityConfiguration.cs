/*
 * Maps store connection details to the Stores.Connections.Info table, where each row must have a
 * StoreId and each text field holds at most 200 characters.
 */
using DalleRio.Web.Persistence.Entities.Stores;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Stores;

public class ConnectionInfoEntityConfiguration : IEntityTypeConfiguration<ConnectionInfoEntity>
{
    public void Configure(EntityTypeBuilder<ConnectionInfoEntity> builder)
    {
        builder.ToTable("Stores.Connections.Info");
        // Id has no explicit ValueGeneratedOnAdd here, so EF Core's key conventions alone decide
        // whether it is generated.
        builder.HasKey(i => i.Id).IsClustered(false);

        builder.Property(i => i.StoreId).IsRequired();

        builder.Property(i => i.CDCVersion)
            .HasMaxLength(200);

        builder.Property(i => i.HostName)
            .HasMaxLength(200);

        builder.Property(i => i.OsVersion)
            .HasMaxLength(200);

        builder.Property(i => i.TeamViewerId)
            .HasMaxLength(200);
    }
}
