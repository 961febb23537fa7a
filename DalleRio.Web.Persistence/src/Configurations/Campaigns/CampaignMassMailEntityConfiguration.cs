/*
 * Maps mass mail campaigns to the "Campaigns.MassMails" table, with a generated Id, length limits
 * on text columns and a one-to-many link to their recipients.
 */
using DalleRio.Web.Persistence.Entities.Campaigns;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Campaigns
{
    public class CampaignMassMailEntityConfiguration : IEntityTypeConfiguration<CampaignMassMailEntity>
    {
        public void Configure(EntityTypeBuilder<CampaignMassMailEntity> builder)
        {
            builder.ToTable("Campaigns.MassMails");
            // The primary key is declared non-clustered so the clustered index can be placed on
            // CreatedAt below, keeping rows in creation order.
            builder.HasKey(i => i.Id).IsClustered(false);

            builder.Property(i => i.Id)
                .ValueGeneratedOnAdd();
            builder.HasIndex(i => i.CreatedAt).IsClustered();

            builder.Property(i => i.ActionLink)
                .HasMaxLength(500);

            builder.Property(i => i.Subject)
                .HasMaxLength(500);

            builder.Property(i => i.SenderInfo)
                .HasMaxLength(300);

            // NoAction means deletes do not cascade to recipients; the database refuses to delete
            // a mass mail while recipients still reference it.
            builder.HasMany(i => i.Recipients)
                .WithOne(i => i.CampaignMassMail)
                .HasForeignKey(i => i.CampaignMassMailId)
                .OnDelete(DeleteBehavior.NoAction);
        }
    }
}
