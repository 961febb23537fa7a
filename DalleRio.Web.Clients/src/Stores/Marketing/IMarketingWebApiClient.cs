/*
 * Groups the marketing clients, and audience targeting is its only member.
 */
namespace DalleRio.Web.Clients.Stores.Marketing;

public interface IMarketingWebApiClient
{
    IAudienceTargetingApiClient AudienceTargeting { get; }
}
