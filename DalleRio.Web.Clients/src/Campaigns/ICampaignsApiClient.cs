/*
 * Contract for starting a campaign mass mail from a view model.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Views.Campaigns;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Campaigns
{
    public interface ICampaignsApiClient
    {
        Task<ApiClientResponse> CreateMassMailAsync(CreateCampaignMassMailViewModel request);
    }
}
