/*
 * Declares no members, so an instance carries no data.
 */
namespace DalleRio.Web.Domain.Models.Views.Campaigns;

public class CreateCampaignMassMailViewModel
{
}
