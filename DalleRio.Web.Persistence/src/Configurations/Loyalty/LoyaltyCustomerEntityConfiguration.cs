/*
 * Maps loyalty customers to the Loyalty.Customers table with a non-clustered primary key whose
 * values are generated when a row is added.
 */
using DalleRio.Web.Persistence.Entities.Loyalty;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Loyalty;

internal class LoyaltyCustomerEntityConfiguration : IEntityTypeConfiguration<LoyaltyCustomerEntity>
{
    public void Configure(EntityTypeBuilder<LoyaltyCustomerEntity> builder)
    {
        builder
            .ToTable("Loyalty.Customers")
            .HasKey(i => i.Id)
            .IsClustered(false);
        builder.Property(i => i.Id).ValueGeneratedOnAdd();
    }
}
