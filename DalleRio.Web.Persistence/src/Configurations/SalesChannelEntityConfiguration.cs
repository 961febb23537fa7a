/*
 * Maps sales channels to the SalesChannels table with a generated non-clustered Id, a generated
 * ClusterId and a required Name of up to 100 characters.
 */
using DalleRio.Web.Persistence.Entities;
using DalleRio.Web.Persistence.Entities.Stores;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations;

internal class SalesChannelEntityConfiguration : IEntityTypeConfiguration<SalesChannelEntity>
{
    public void Configure(EntityTypeBuilder<SalesChannelEntity> builder)
    {
        builder.ToTable("SalesChannels");
        builder.HasKey(i => i.Id).IsClustered(false);
        builder.Property(i => i.Id).ValueGeneratedOnAdd();

        // The database fills ClusterId on insert, and the Ignore save behavior makes EF Core leave
        // it out of later updates.
        builder.Property(i => i.ClusterId)
            .ValueGeneratedOnAdd()
            .Metadata.SetAfterSaveBehavior(PropertySaveBehavior.Ignore);

        builder.Property(i => i.Name)
            .HasMaxLength(100).IsRequired();
    }
}
