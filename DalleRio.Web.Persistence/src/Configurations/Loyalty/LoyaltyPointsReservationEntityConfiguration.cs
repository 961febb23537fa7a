/*
 * Maps the loyalty points reservation entity for Entity Framework Core: its table, a non-clustered
 * generated key, a clustered creation-time index, and three required links with their delete
 * rules.
 */
using DalleRio.Web.Persistence.Entities.Loyalty;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Loyalty;

internal class LoyaltyPointsReservationEntityConfiguration : IEntityTypeConfiguration<LoyaltyPointsReservationEntity>
{
    public void Configure(
        EntityTypeBuilder<LoyaltyPointsReservationEntity> builder)
    {
        // The key is left non-clustered so that the clustered index below can order rows by
        // CreatedAt instead.
        builder
            .ToTable("Loyalty.Ledgers.Reservations")
            .HasKey(i => i.Id)
            .IsClustered(false);
        builder.Property(i => i.Id).ValueGeneratedOnAdd();
        builder.HasIndex(i => i.CreatedAt).IsClustered();

        builder.Property(i => i.StoreId).IsRequired();
        builder.Property(i => i.LoyaltyCustomerId).IsRequired();
        builder.Property(i => i.LoyaltyLedgerId).IsRequired();

        // Deleting a store also deletes its reservations.
        builder
            .HasOne(i => i.Store)
            .WithMany(i => i.LoyaltyPointsReservations)
            .HasForeignKey(i => i.StoreId)
            .OnDelete(DeleteBehavior.Cascade);
        builder
            .HasOne(i => i.LoyaltyCustomer)
            .WithMany(i => i.LoyaltyPointsReservations)
            .HasForeignKey(i => i.LoyaltyCustomerId)
            .OnDelete(DeleteBehavior.Cascade);
        // Unlike the store and customer links, deleting a ledger does not cascade to its
        // reservations in the database.
        builder
            .HasOne(i => i.LoyaltyLedger)
            .WithMany(i => i.LoyaltyPointsReservations)
            .HasForeignKey(i => i.LoyaltyLedgerId)
            .OnDelete(DeleteBehavior.NoAction);
    }
}
