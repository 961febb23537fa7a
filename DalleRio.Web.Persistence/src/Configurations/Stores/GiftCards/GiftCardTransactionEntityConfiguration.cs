/*
 * Maps gift card transactions, each linked by foreign key to a gift card, a store and an order.
 * The time, type and source are required, and the amount is stored at four decimal places.
 */
using DalleRio.Web.Persistence.Entities.Stores.GiftCards;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Stores.GiftCards;

public class GiftCardTransactionEntityConfiguration : IEntityTypeConfiguration<GiftCardTransactionEntity>
{
    public void Configure(EntityTypeBuilder<GiftCardTransactionEntity> builder)
    {
        builder.ToTable("GiftCards.Transactions");

        builder.HasKey(i => i.Id).IsClustered(false);

        builder.Property(i => i.Id).ValueGeneratedOnAdd();

        builder.Property(g => g.Amount)
            .HasColumnType("decimal(18,4)")
            .IsRequired();

        // This uses the card's Transactions collection, matching GiftCardEntityConfiguration,
        // where the cascade delete for these rows is set.
        builder.HasOne(gt => gt.GiftCard)
            .WithMany(gc => gc.Transactions)
            .HasForeignKey(gt => gt.GiftCardId);

        // Store and Order use WithMany() without a collection, so neither can navigate back to its
        // transactions.
        builder.HasOne(gt => gt.Store)
            .WithMany()
            .HasForeignKey(gt => gt.StoreId);

        builder.HasOne(gt => gt.Order)
            .WithMany()
            .HasForeignKey(gt => gt.OrderId);

        builder.Property(gt => gt.TransactionAt)
            .IsRequired();

        builder.Property(gt => gt.TransactionType)
            .IsRequired();

        builder.Property(gt => gt.TransactionSource)
            .IsRequired();

        builder.Property(gt => gt.HandleId);
    }
}
