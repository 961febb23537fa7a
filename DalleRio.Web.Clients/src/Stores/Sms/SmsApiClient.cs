/*
 * Posts an SmsModel as the body to a store's /sms route and returns only the non-generic response,
 * with no typed result.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Sms;

namespace DalleRio.Web.Clients.Stores.Sms;

public class SmsApiClient : ApiClient, ISmsApiClient
{
    public SmsApiClient(HttpClient httpClient) : base(httpClient)
    {
    }

    public async Task<ApiClientResponse> SendSms(Guid storeId, SmsModel smsModel)
    {
        return await PostAsync($"/api/stores/{storeId}/sms", smsModel);
    }
}
