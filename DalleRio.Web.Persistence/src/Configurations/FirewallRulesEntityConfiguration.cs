/*
 * Exposes the database's firewall rules as a keyless view, which EF Core can query but cannot
 * track or save.
 */
using DalleRio.Web.Domain.Models.Views.DataWarehouse;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations;

public class FirewallRulesEntityConfiguration: IEntityTypeConfiguration<FirewallRule>
{
	public void Configure(EntityTypeBuilder<FirewallRule> builder)
	{
		builder.HasNoKey().ToView("sys.database_firewall_rules");
	}
}
