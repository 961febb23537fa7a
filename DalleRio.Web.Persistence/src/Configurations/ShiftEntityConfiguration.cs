/*
 * Maps shifts to their table, clustered by creation time, and sets how a shift relates to its
 * store, wallet ledgers, parent shift and logs.
 */
using DalleRio.Web.Persistence.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations;

public class ShiftEntityConfiguration : IEntityTypeConfiguration<ShiftEntity>
{
	public void Configure(EntityTypeBuilder<ShiftEntity> builder)
	{
		builder
			.ToTable("Employees.Shifts");

		builder.HasKey(i => i.Id).IsClustered(false);
		builder.Property(i => i.Id).ValueGeneratedOnAdd();
		builder.HasIndex(i => i.CreatedAt).IsClustered();

		// Deleting a store deletes its shifts.
		builder.HasOne(i => i.Store)
			.WithMany()
			.HasForeignKey(i => i.StoreId)
			.OnDelete(DeleteBehavior.Cascade);

		builder.HasMany(i => i.WalletLedgers)
			.WithOne(i => i.Shift)
			.HasForeignKey(i => i.ShiftId)
			.OnDelete(DeleteBehavior.NoAction);

		// Parent points at another shift; NoAction blocks deleting a shift that another one still
		// names as its parent.
		builder.HasOne(i => i.Parent)
			.WithMany()
			.HasForeignKey(i => i.ParentId)
			.OnDelete(DeleteBehavior.NoAction);

		builder.Property(i => i.Remark).HasMaxLength(3000);

		builder.Property(i => i.BrutoWage)
			.HasColumnType("decimal(18,4)");

		// The foreign key is found by convention, and deleting a shift deletes its logs.
		builder.HasMany(i => i.ShiftLogs)
			.WithOne(i => i.Shift)
			.OnDelete(DeleteBehavior.Cascade);
		
	}
}
