/*
 * Maps order routes to their table and links each route to one external order through OrderId.
 */
using DalleRio.Web.Persistence.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations;

public class ExternalOrderRouteEntityConfiguration : IEntityTypeConfiguration<ExternalOrderRouteEntity>
{
	public void Configure(EntityTypeBuilder<ExternalOrderRouteEntity> builder)
	{
		builder.ToTable("Orders.External.Routes");

		// decimal(9,3) holds up to 999999.999.
		builder.Property(x => x.Distance)
			.HasColumnType("decimal(9,3)");

		// Here the key itself is the clustered index, unlike the CreatedAt tables.
		builder.HasKey(x => x.Id).IsClustered();
		
		builder.Property(i => i.Id).ValueGeneratedOnAdd();

		builder.HasOne(i => i.ExternalOrder)
			.WithMany(o => o.Routes)
			.HasForeignKey(i => i.OrderId);
	}
}
