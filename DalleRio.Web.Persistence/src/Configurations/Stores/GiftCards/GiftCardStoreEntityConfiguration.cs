/*
 * Maps the link rows that list stores excluded for a gift card. Each row points at one store and
 * one gift card by id.
 */
using DalleRio.Web.Persistence.Entities.Stores.GiftCards;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Stores.GiftCards;

public class GiftCardStoreEntityConfiguration : IEntityTypeConfiguration<GiftCardStoreEntity>
{
    public void Configure(EntityTypeBuilder<GiftCardStoreEntity> builder)
    {
        builder.ToTable("GiftCards.Stores");

        builder.HasKey(i => i.Id).IsClustered(false);

        builder.Property(i => i.Id).ValueGeneratedOnAdd();

        builder.Property(s => s.StoreId)
            .IsRequired();

        // WithMany() gives the store no collection, so a store cannot navigate back to these rows.
        builder.HasOne(gs => gs.Store)
            .WithMany()
            .HasForeignKey(gs => gs.StoreId);

        // This pairs with the ExcludedStores collection configured in GiftCardEntityConfiguration.
        builder.HasOne(gs => gs.GiftCard)
            .WithMany(gc => gc.ExcludedStores)
            .HasForeignKey(gs => gs.GiftCardId);
    }
}
