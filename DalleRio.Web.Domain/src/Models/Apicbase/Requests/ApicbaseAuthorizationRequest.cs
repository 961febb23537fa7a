/*
 * Carries a client id, client secret and authorization code together in one request.
 */
namespace DalleRio.Web.Domain.Models.Apicbase.Requests;

public class ApicbaseAuthorizationRequest
{
    public string ClientId { get; set; }
    public string ClientSecret { get; set; }
    public string AuthCode { get; set; }
}
