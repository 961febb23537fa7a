/*
 * Maps POS message log entries to Stores.PosMessageLogs, each requiring a StoreId and a MessageId,
 * with rows clustered by CreatedAt so they are stored in creation order.
 */
using DalleRio.Web.Persistence.Entities.Stores;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Stores;

public class PosMessageLogEntityConfiguration : IEntityTypeConfiguration<PosMessageLogEntity>
{
    public void Configure(EntityTypeBuilder<PosMessageLogEntity> builder)
    {
        builder.ToTable("Stores.PosMessageLogs");
        builder.HasKey(i => i.Id).IsClustered(false);
        builder.Property(i => i.Id).ValueGeneratedOnAdd();

        builder.Property(i => i.StoreId).IsRequired();
        builder.Property(i => i.MessageId).IsRequired();

        builder.HasIndex(i => i.CreatedAt).IsClustered();
    }
}
