/*
 * Maps mass mail recipients to the "Campaigns.MassMails.Recipients" table with a generated,
 * non-clustered Id key and a required mail address of at most 300 characters; the link to the
 * parent mass mail is configured from the mass mail side.
 */
using DalleRio.Web.Persistence.Entities.Campaigns;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations.Campaigns
{
    public class CampaignMassMailRecipientEntityConfiguration : IEntityTypeConfiguration<CampaignMassMailRecipientEntity>
    {
        public void Configure(EntityTypeBuilder<CampaignMassMailRecipientEntity> builder)
        {
            builder.ToTable("Campaigns.MassMails.Recipients");
            builder.HasKey(i => i.Id).IsClustered(false);

            builder.Property(i => i.Id)
                .ValueGeneratedOnAdd();

            builder.Property(i => i.MailAddress)
                .IsRequired()
                .HasMaxLength(300);
        }
    }
}
