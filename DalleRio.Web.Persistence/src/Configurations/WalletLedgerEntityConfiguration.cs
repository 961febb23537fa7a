/*
 * Maps wallet ledger entries to their own table, clustered by creation time, with each entry tied
 * to a store.
 */
using DalleRio.Web.Persistence.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations;

public class WalletLedgerEntityConfiguration : IEntityTypeConfiguration<WalletLedgerEntity>
{
	public void Configure(EntityTypeBuilder<WalletLedgerEntity> builder)
	{
		builder.ToTable("Employees.WalletLedgers");

		builder.HasKey(i => i.Id).IsClustered(false);
		builder.Property(i => i.Id).ValueGeneratedOnAdd();
		builder.HasIndex(i => i.CreatedAt).IsClustered();

		// Deleting a store deletes its ledger entries, while deleting a shift or employee is
		// blocked by NoAction.
		builder.HasOne(i => i.Store)
			.WithMany()
			.HasForeignKey(i => i.StoreId)
			.OnDelete(DeleteBehavior.Cascade);

		builder.Property(i => i.ExtraInfo).HasMaxLength(300);
		// Four decimals, the same as the wage columns.
		builder.Property(i => i.Amount)
			.HasColumnType("decimal(18,4)");
		
	}
}
