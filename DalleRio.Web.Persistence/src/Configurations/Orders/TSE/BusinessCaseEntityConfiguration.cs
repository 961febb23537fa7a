/*
 * Maps BusinessCaseEntity to the Order.Security.TSE.BusinessCases table, with a nonclustered
 * generated key, and links each business case to one order.
 */
using DalleRio.Web.Persistence.Entities.Orders;
using DalleRio.Web.Persistence.Entities.Orders.TSE;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Orders.TSE;

public class BusinessCaseEntityConfiguration : IEntityTypeConfiguration<BusinessCaseEntity>
{
    public void Configure(EntityTypeBuilder<BusinessCaseEntity> builder)
    {
        builder.ToTable("Order.Security.TSE.BusinessCases");
        
        builder.HasKey(i => i.Id).IsClustered(false);
        builder.Property(i => i.Id).ValueGeneratedOnAdd();
        
        // No delete behavior is set, so EF Core's convention decides it from whether the order
        // foreign key is required.
        builder.HasOne(p => p.Order).WithMany(p => p.BusinessCases);
    }
}
