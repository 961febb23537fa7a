namespace DalleRio.Web.Domain.Models.Conneqtech.Responses;

/// <summary>
/// Whether Conneqtech accepted the credentials and handed out an API key.
/// </summary>
public class ConneqtechAuthenticationResponse
{
    public bool Success { get; set; }
}
