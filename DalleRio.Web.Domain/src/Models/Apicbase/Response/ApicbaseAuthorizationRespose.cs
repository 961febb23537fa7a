using System.Net;

namespace DalleRio.Web.Domain.Models.Apicbase.Response;

/// <summary>
/// The tokens Apicbase hands out for an authorization code, with the status it answered.
/// </summary>
public class ApicbaseAuthorizationRespose
{
    public HttpStatusCode StatusCode { get; set; }
    public string AccessToken { get; set; }
    public string RefreshToken { get; set; }
    public string TokenType { get; set; }

    /// <summary>
    /// Seconds until the access token expires.
    /// </summary>
    public int ExpiresIn { get; set; }
}
