/*
 * Holds the Conneqtech base URL and the token, user and users-status URIs, at position
 * "Conneqtech".
 */
using DalleRio.Application.Options;

namespace DalleRio.Web.Domain.Options;

public class ConneqtechApiOptions : IOptions
{
    public string Position => "Conneqtech";
    public string Url { get; set; }

    public string TokenUri { get; set; }

    public string UserUri { get; set; }

    public string UsersStatusUri { get; set; }
}
