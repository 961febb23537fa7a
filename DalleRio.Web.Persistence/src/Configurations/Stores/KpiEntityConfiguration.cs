/*
 * Maps store KPI rows to the Stores.Kpi table with a generated non-clustered Id and leaves every
 * other column to EF Core conventions.
 */
using DalleRio.Web.Persistence.Entities.Stores;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Stores;

public class KpiEntityConfiguration : IEntityTypeConfiguration<KpiEntity>
{
    public void Configure(EntityTypeBuilder<KpiEntity> builder)
    {
        builder.ToTable("Stores.Kpi");
        builder.HasKey(i => i.Id).IsClustered(false);
        builder.Property(i => i.Id).ValueGeneratedOnAdd();
    }
}
