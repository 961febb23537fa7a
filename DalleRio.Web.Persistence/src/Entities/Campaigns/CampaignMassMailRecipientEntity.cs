/*
 * Adds to the domain CampaignMassMailRecipient model a navigation back to its mass mail entity,
 * and implements IMap<CampaignMassMailRecipient>.
 */
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources.Campaigns;
using DalleRio.Web.Persistence.Entities.Stores;

namespace DalleRio.Web.Persistence.Entities.Campaigns;

public class CampaignMassMailRecipientEntity : CampaignMassMailRecipient, IMap<CampaignMassMailRecipient>
{
	public CampaignMassMailEntity CampaignMassMail { get; set; } = null!;
}
