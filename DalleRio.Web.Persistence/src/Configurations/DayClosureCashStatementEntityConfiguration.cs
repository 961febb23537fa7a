/*
 * Configures how Entity Framework Core stores day-closure cash statements: the table name, keys
 * and index, the link to a store, and column types and limits.
 */
using DalleRio.Web.Persistence.Entities.Stores;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations;

public class DayClosureCashStatementEntityConfiguration : IEntityTypeConfiguration<DayClosureCashStatementEntity>
{
	public void Configure(EntityTypeBuilder<DayClosureCashStatementEntity> builder)
	{
		builder.ToTable("DayClosures.CashStatements");

		// The key is non-clustered so that the clustered index can go on CreatedAt instead,
		// because SQL Server allows only one clustered index per table.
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

		// With NoAction, deleting a store does not cascade to its cash statements.
		builder
			.HasOne(i => i.Store)
			.WithMany()
			.OnDelete(DeleteBehavior.NoAction);

		// decimal(9,3) keeps six digits before the point and three after it, so the largest value
		// is 999999.999.
		builder
			.Property(i => i.AmountExTax)
			.HasColumnType("decimal(9,3)");

		builder
			.Property(i => i.AmountIncTax)
			.HasColumnType("decimal(9,3)");

		builder
			.Property(i => i.Description)
			.IsRequired()
			.HasMaxLength(150);
	}
}
