/*
 * Maps gift cards with money amounts at four decimal places. Their transactions and excluded
 * stores are child rows deleted with the card. Code, Type, the validity period and both amounts
 * are required, and EmailAddress has no constraints.
 */
using DalleRio.Web.Persistence.Entities.Stores.GiftCards;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Stores.GiftCards;

public class GiftCardEntityConfiguration : IEntityTypeConfiguration<GiftCardEntity>
{
    public void Configure(EntityTypeBuilder<GiftCardEntity> builder)
    {
        builder.ToTable("GiftCards");

        builder.HasKey(i => i.Id).IsClustered(false);

        builder.Property(i => i.Id).ValueGeneratedOnAdd();

        builder.Property(g => g.ValidityPeriodInDays)
            .IsRequired();

        builder.Property(g => g.Code)
            .IsRequired();

        // decimal(18,4) keeps four digits after the point, as in 12.3456, and at most 14 before
        // it.
        builder.Property(g => g.InitialAmount)
            .HasColumnType("decimal(18,4)")
            .IsRequired();

        builder.Property(g => g.CurrentAmount)
            .HasColumnType("decimal(18,4)")
            .IsRequired();

        builder.Property(g => g.EmailAddress);

        builder.Property(g => g.Type)
            .IsRequired();

        builder.HasMany(i => i.Transactions)
            .WithOne(i => i.GiftCard)
            .HasForeignKey(i => i.GiftCardId)
            .OnDelete(DeleteBehavior.Cascade);

        // GiftCardStoreEntityConfiguration also sets up this relationship from the link side with
        // the same foreign key. The cascade is set only here.
        builder.HasMany(i => i.ExcludedStores)
            .WithOne(i => i.GiftCard)
            .HasForeignKey(i => i.GiftCardId)
            .OnDelete(DeleteBehavior.Cascade);
    }
}
