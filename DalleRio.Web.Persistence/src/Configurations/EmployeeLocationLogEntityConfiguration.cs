/*
 * Maps location log rows to a table whose name itself contains dots, in the default schema, with
 * coordinates kept to eight decimals.
 */
using DalleRio.Web.Persistence.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations;

public class EmployeeLocationLogEntityConfiguration : IEntityTypeConfiguration<EmployeeLocationLogEntity>
{
	public void Configure(EntityTypeBuilder<EmployeeLocationLogEntity> builder)
	{
		builder.ToTable("Employees.Location.Logs");

		// A nonclustered key leaves the clustered index free for CreatedAt, so rows are stored in
		// time order.
		builder.HasKey(i => i.Id).IsClustered(false);
		builder.Property(i => i.Id).ValueGeneratedOnAdd();
		builder.HasIndex(i => i.CreatedAt).IsClustered();

		builder.Property(i => i.Lat).HasColumnType("decimal(12,8)");
		builder.Property(i => i.Long).HasColumnType("decimal(12,8)");
	}
}
