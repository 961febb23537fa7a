/*
 * Maps state log rows to their own table with a generated nonclustered key and a clustered
 * CreatedAt index, so rows are stored in time order.
 */
using DalleRio.Web.Persistence.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations;

public class EmployeeStateLogEntityConfiguration : IEntityTypeConfiguration<EmployeeStateLogEntity>
{
	public void Configure(EntityTypeBuilder<EmployeeStateLogEntity> builder)
	{
		builder.ToTable("Employees.State.Logs");

		builder.HasKey(i => i.Id).IsClustered(false);
		builder.Property(i => i.Id).ValueGeneratedOnAdd();
		builder.HasIndex(i => i.CreatedAt).IsClustered();
	}
}
