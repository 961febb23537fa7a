/*
 * Maps the employee entity to SQL Server: a generated nonclustered key with the clustered index on
 * creation time, length and precision limits on personal, address and payroll columns, and the
 * delete rules for the rows that point at an employee. EF Core reads it while building the model,
 * so a change here needs a matching migration.
 */
using DalleRio.Web.Persistence.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations;

public class EmployeeEntityConfiguration : IEntityTypeConfiguration<EmployeeEntity>
{
	public void Configure(EntityTypeBuilder<EmployeeEntity> builder)
	{
		// The key stays nonclustered so the clustered index can sit on CreatedAt, storing rows in
		// creation order.
		builder.HasKey(i => i.Id).IsClustered(false);
		builder.Property(i => i.Id).ValueGeneratedOnAdd();
		// Once a row is saved, later edits to CreatedAt are skipped on update, so the first value
		// is kept.
		builder.Property(i => i.CreatedAt).Metadata.SetAfterSaveBehavior(PropertySaveBehavior.Ignore);
		builder.HasIndex(i => i.CreatedAt).IsClustered();

		builder.Property(i => i.FirstName).HasMaxLength(100).IsRequired();
		builder.Property(i => i.Surname).HasMaxLength(100);
		builder.Property(i => i.Email).HasMaxLength(150);
		builder.Property(i => i.DisplayColor).IsRequired();
		builder.Property(i => i.Phone).HasMaxLength(20);
		builder.Property(i => i.IcePhone).HasMaxLength(20);
		
		builder.Property(i => i.BrutoHourlyWage)
			.HasColumnType("decimal(18,4)");

		builder.Property(i => i.Street).HasMaxLength(400);
		builder.Property(i => i.ZipCode).HasMaxLength(15);
		builder.Property(i => i.City).HasMaxLength(200);
		builder.Property(i => i.Country).HasMaxLength(100);
		builder.Property(i => i.District).HasMaxLength(200);
		builder.Property(i => i.Floor).HasMaxLength(25);
		builder.Property(i => i.FlatNumber).HasMaxLength(10);
		builder.Property(i => i.Room).HasMaxLength(400); 
		
		// decimal(12,8) keeps four digits before the point and eight after, so a longitude such as
		// 179.12345678 fits.
		builder.Property(i => i.Lat)
			.HasColumnType("decimal(12,8)");
		
		builder.Property(i => i.Long)
			.HasColumnType("decimal(12,8)");

		builder.Property(i => i.BSN).HasMaxLength(30);
		builder.Property(i => i.IBAN).HasMaxLength(30);
		builder.Property(i => i.EmployeeNumber).HasMaxLength(15);

		builder.Property(i => i.Theme).HasMaxLength(15);
		builder.Property(i => i.Language).HasMaxLength(15);

		builder.Property(i => i.DeviceToken).HasMaxLength(255);

		// NoAction leaves these rows alone, so an employee with shifts still pointing at it cannot
		// be deleted until they go first.
		builder.HasMany(i => i.Shifts)
			.WithOne(i => i.Employee)
			.HasForeignKey(i => i.EmployeeId)
			.OnDelete(DeleteBehavior.NoAction);

		builder.HasMany(i => i.WalletLedgers)
			.WithOne(i => i.Employee)
			.HasForeignKey(i => i.EmployeeId)
			.OnDelete(DeleteBehavior.NoAction);

		// Deleting the referenced shift clears CurrentShiftId instead of touching the employee.
		builder.HasOne<ShiftEntity>(i => i.CurrentShift)
			.WithMany()
			.HasForeignKey(i => i.CurrentShiftId)
			.OnDelete(DeleteBehavior.SetNull);

		builder.HasMany(i => i.Notifications)
			.WithOne(i => i.Employee)
			.HasForeignKey(i => i.EmployeeId)
			.OnDelete(DeleteBehavior.Cascade);
		
		builder.HasMany(i => i.Trips)
			.WithOne(i => i.Employee)
			.HasForeignKey(i => i.EmployeeId)
			.OnDelete(DeleteBehavior.NoAction);
	}
}
