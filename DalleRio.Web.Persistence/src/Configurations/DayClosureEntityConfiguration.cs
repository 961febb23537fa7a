/*
 * Configures how Entity Framework Core stores day closures: a generated non-clustered key, a
 * clustered index on CreatedAt, a required store link with no cascade delete, and an Error column
 * that may be null.
 */
using DalleRio.Web.Persistence.Entities.Stores;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations;

public class DayClosureEntityConfiguration : IEntityTypeConfiguration<DayClosureEntity>
{
	public void Configure(EntityTypeBuilder<DayClosureEntity> builder)
	{
		builder.ToTable("DayClosures");

		builder
			.HasKey(i => i.Id)
			.IsClustered(false);

		builder
			.Property(i => i.Id)
			.ValueGeneratedOnAdd();

		builder
			.HasIndex(i => i.CreatedAt)
			.IsClustered();

		builder
			.Property(i => i.StoreId)
			.IsRequired();

		builder
			.HasOne(i => i.Store)
			.WithMany()
			.OnDelete(DeleteBehavior.NoAction);

		// A closure row can be saved with no Error value.
		builder
			.Property(i => i.Error)
			.IsRequired(false);
	}
}
