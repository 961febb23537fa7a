/*
 * Maps shift log rows to their table with a generated nonclustered key, a clustered CreatedAt
 * index and remarks capped at 1000 characters.
 */
using DalleRio.Web.Persistence.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations;

public class ShiftLogEntityConfiguration : IEntityTypeConfiguration<ShiftLogEntity>
{
	public void Configure(EntityTypeBuilder<ShiftLogEntity> builder)
	{
		builder
			.ToTable("Employees.Shifts.Logs");

		builder.HasKey(i => i.Id).IsClustered(false);
		builder.Property(i => i.Id).ValueGeneratedOnAdd();
		builder.HasIndex(i => i.CreatedAt).IsClustered();

		builder.Property(i => i.Remark).HasMaxLength(1000);
	}
}
