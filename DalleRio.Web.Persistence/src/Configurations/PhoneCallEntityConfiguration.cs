/*
 * Maps phone calls to the PhoneCalls table with a generated non-clustered Id, ties each call to a
 * store that deletes its calls along with it, and defaults IsHandled to false.
 */
using DalleRio.Web.Persistence.Entities;
using DalleRio.Web.Persistence.Entities.Stores;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations;

public class PhoneCallEntityConfiguration : IEntityTypeConfiguration<PhoneCallEntity>
{
    public void Configure(EntityTypeBuilder<PhoneCallEntity> builder)
    {
        builder.ToTable("PhoneCalls");
        builder.HasKey(i => i.Id).IsClustered(false);
        builder.Property(i => i.Id).ValueGeneratedOnAdd();

        builder.Property(i => i.PhoneNumber)
            .HasMaxLength(25);

        // Rows are physically ordered by CreatedAt, so the key above has to stay non-clustered; a
        // table can have only one clustered index.
        builder.HasIndex(i => i.CreatedAt).IsClustered();

        builder.HasOne<StoreEntity>(i => i.Store)
            .WithMany()
            .HasForeignKey(i => i.StoreId)
            .OnDelete(DeleteBehavior.Cascade);

        builder.Property(i => i.IsHandled)
            .HasDefaultValue(false);
    }
}
