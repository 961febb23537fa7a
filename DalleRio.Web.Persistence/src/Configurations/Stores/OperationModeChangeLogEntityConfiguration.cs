/*
 * Maps store operation mode changes to Stores.OperationModeChangeLog, where every entry must
 * record its store, the previous and new states, when the change happened and the reason.
 */
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Persistence.Entities.Stores;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Stores;

public class OperationModeChangeLogEntityConfiguration : IEntityTypeConfiguration<OperationModeChangeLogEntity>
{
    public void Configure(EntityTypeBuilder<OperationModeChangeLogEntity> builder)
    {
        builder.ToTable("Stores.OperationModeChangeLog");
        builder.HasKey(i => i.Id).IsClustered(false);
        builder.Property(i => i.Id).ValueGeneratedOnAdd();

        builder.Property(i => i.StoreId).IsRequired();
        builder.Property(i => i.PreviousOperationState).IsRequired();
        builder.Property(i => i.NewOperationState).IsRequired();
        builder.Property(i => i.ChangedAt).IsRequired();
        builder.Property(i => i.ChangeReason).IsRequired();

        // The store link is required but uses NoAction, so the database refuses to delete a store
        // that still has log entries.
        builder.HasOne<StoreEntity>(i => i.Store)
            .WithMany()
            .OnDelete(DeleteBehavior.NoAction)
            .IsRequired();
    }
}
