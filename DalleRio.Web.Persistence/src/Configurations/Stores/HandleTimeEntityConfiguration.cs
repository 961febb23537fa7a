/*
 * Maps store handle times to Stores.HandleTimes with a generated non-clustered Id, storing rows
 * physically in ChangeAt order rather than by key.
 */
using DalleRio.Web.Persistence.Entities.Stores;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Stores;

public class HandleTimeEntityConfiguration : IEntityTypeConfiguration<HandleTimeEntity>
{
    public void Configure(EntityTypeBuilder<HandleTimeEntity> builder)
    {
        builder.ToTable("Stores.HandleTimes");
        builder.HasKey(i => i.Id).IsClustered(false);
        builder.Property(i => i.Id).ValueGeneratedOnAdd();

        builder.HasIndex(i => i.ChangeAt).IsClustered();
    }
}
