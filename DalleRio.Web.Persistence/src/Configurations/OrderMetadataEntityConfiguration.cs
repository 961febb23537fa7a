/*
 * Maps order metadata rows with a required Key and a shadow Timestamp row version that SQL Server
 * changes on every update, so a save over a row changed since it was read fails.
 */
using DalleRio.Web.Persistence.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations;

public class OrderMetadataEntityConfiguration : IEntityTypeConfiguration<OrderMetadataEntity>
{
	public void Configure(EntityTypeBuilder<OrderMetadataEntity> builder)
	{
		builder.ToTable("Orders.Metadata");

		builder.HasKey(i => i.Id).IsClustered(false);
		builder.Property(i => i.Id).ValueGeneratedOnAdd();

		builder.Property(i => i.Key).IsRequired();

		builder.HasIndex(i => i.CreatedAt).IsClustered();

		// decimal(18,2) keeps sixteen whole digits and two decimals.
		builder.Property(i => i.Decimal).HasColumnType("decimal(18,2)");
		
		// https://docs.microsoft.com/en-us/ef/core/modeling/concurrency?tabs=data-annotations#how-concurrency-control-works-in-ef-core
		builder.Property<byte[]>("Timestamp").IsRowVersion();
	}
}
