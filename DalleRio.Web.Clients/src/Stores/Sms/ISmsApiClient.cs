/*
 * Sends one SMS for a store; the answer carries no payload.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Sms;

namespace DalleRio.Web.Clients.Stores.Sms;

public interface ISmsApiClient
{
    Task<ApiClientResponse> SendSms(Guid storeId, SmsModel smsModel);
}
