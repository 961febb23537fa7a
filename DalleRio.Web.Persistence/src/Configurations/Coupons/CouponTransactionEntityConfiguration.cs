/*
 * Maps coupon transactions to the "Coupons.Transactions" table, clustered by creation time, each
 * tied to a required coupon and also linked to a store and an order, with required timestamp, type
 * and source columns.
 */
using DalleRio.Web.Persistence.Entities.Campaigns;
using DalleRio.Web.Persistence.Entities.Coupons;
using DalleRio.Web.Persistence.Entities.Orders;
using DalleRio.Web.Persistence.Entities.Stores;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Coupons
{
    public class CouponTransactionEntityConfiguration : IEntityTypeConfiguration<CouponTransactionEntity>
    {
        public void Configure(EntityTypeBuilder<CouponTransactionEntity> builder)
        {
            builder.ToTable("Coupons.Transactions");
            // The key is non-clustered so that the clustered index can be on CreatedAt, ordering
            // rows by creation time.
            builder.HasKey(i => i.Id).IsClustered(false);

            builder.Property(i => i.Id)
                .ValueGeneratedOnAdd();
            builder.HasIndex(i => i.CreatedAt).IsClustered();

            builder.Property(i => i.CouponId)
                .IsRequired();
            // With a required CouponId, EF convention makes this relationship cascade, so deleting
            // a coupon deletes its transactions.
            builder.HasOne(i => i.Coupon)
                .WithMany(i => i.Transactions)
                .HasForeignKey(i => i.CouponId);

            // WithMany() without a collection makes the store and order links one-way:
            // transactions point to them, but they hold no list of transactions.
            builder.HasOne(i => i.Store)
                .WithMany()
                .HasForeignKey(i => i.StoreId);

            builder.HasOne(i => i.Order)
                .WithMany()
                .HasForeignKey(i => i.OrderId);

            builder.Property(i => i.TransactionAt)
                .IsRequired();
            builder.Property(i => i.TransactionType)
                .IsRequired();

            builder.Property(i => i.TransactionSource)
                .IsRequired();
        }
    }
}
