/*
 * Adds to the domain CampaignMassMail model a navigation to its recipient entities, and implements
 * IMap<CampaignMassMail>.
 */
using System.Collections.Generic;
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources.Campaigns;
using DalleRio.Web.Persistence.Entities.Stores;

namespace DalleRio.Web.Persistence.Entities.Campaigns;

public class CampaignMassMailEntity : CampaignMassMail, IMap<CampaignMassMail>
{
	/// <summary>
	/// Being virtual, this property can be overridden by EF Core lazy-loading proxies if those are
	/// enabled.
	/// </summary>
	public virtual ICollection<CampaignMassMailRecipientEntity> Recipients { get; set; } = null!;
}
