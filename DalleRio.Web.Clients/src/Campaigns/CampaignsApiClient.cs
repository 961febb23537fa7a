/*
 * Sends a campaign mass-mail creation request to the server as a POST and returns the untyped
 * result.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Views.Campaigns;
using System.Net.Http;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Campaigns
{
    internal class CampaignsApiClient : ApiClient, ICampaignsApiClient
    {
        public CampaignsApiClient(HttpClient httpClient) : base(httpClient)
        {
        }

        public async Task<ApiClientResponse> CreateMassMailAsync(CreateCampaignMassMailViewModel request)
        {
            // The view model is passed as the request body; no response payload is read back.
            return await PostAsync("/api/campaigns/mass-mails",request);
        }
    }
}
