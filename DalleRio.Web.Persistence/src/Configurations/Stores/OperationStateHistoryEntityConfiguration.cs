/*
 * Maps store operation state history to Stores.OperationStateHistory, clustered by CreatedAt, with
 * StoreId, both notes and EndAt required.
 */
using DalleRio.Web.Persistence.Entities.Stores;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Stores;

public class OperationStateHistoryEntityConfiguration : IEntityTypeConfiguration<OperationStateHistoryEntity>
{
    public void Configure(EntityTypeBuilder<OperationStateHistoryEntity> builder)
    {
        builder.ToTable("Stores.OperationStateHistory");
        builder.HasKey(i => i.Id).IsClustered(false);
        builder.Property(i => i.Id).ValueGeneratedOnAdd();

        builder.Property(i => i.StoreId).IsRequired();
        builder.Property(i => i.InternalNote).IsRequired();
        builder.Property(i => i.ExternalNote).IsRequired();

        builder.HasIndex(i => i.CreatedAt).IsClustered();

        // Because EndAt is required, every history row needs an end time when it is saved.
        builder.Property(i => i.EndAt).IsRequired();
    }
}
