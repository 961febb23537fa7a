/*
 * Maps ledger entries to Loyalty.Ledgers with a generated, non-clustered key, and links each entry
 * to a loyalty customer, a store, an order and a parent through four foreign keys.
 */
using DalleRio.Web.Persistence.Entities.Loyalty;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Loyalty;

internal class LoyaltyLedgerEntityConfiguration : IEntityTypeConfiguration<LoyaltyLedgerEntity>
{
    public void Configure(EntityTypeBuilder<LoyaltyLedgerEntity> builder)
    {
        builder
            .ToTable("Loyalty.Ledgers")
            .HasKey(i => i.Id)
            .IsClustered(false);
        builder.Property(i => i.Id).ValueGeneratedOnAdd();

        // Deleting a customer, store or order removes its ledger entries.
        builder
            .HasOne(i => i.LoyaltyCustomer)
            .WithMany(i => i.LoyaltyLedgers)
            .HasForeignKey(i => i.LoyaltyCustomerId)
            .OnDelete(DeleteBehavior.Cascade);
        builder
            .HasOne(i => i.Store)
            .WithMany(i => i.LoyaltyLedgers)
            .HasForeignKey(i => i.StoreId)
            .OnDelete(DeleteBehavior.Cascade);
        builder
            .HasOne(i => i.Order)
            .WithMany(i => i.LoyaltyLedgers)
            .HasForeignKey(i => i.OrderId)
            .OnDelete(DeleteBehavior.Cascade);
        // No delete behaviour is set for the parent link, so EF Core's default for the key's
        // nullability applies: cascade when ParentId is required, client set-null when it is
        // optional.
        builder
            .HasOne(i => i.Parent)
            .WithMany(i => i.LoyaltyLedgers)
            .HasForeignKey(i => i.ParentId);
    }
}
