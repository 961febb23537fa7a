/*
 * Holds the SSC API URL at position "SSC", as remote options.
 */
using DalleRio.Application.Options;

namespace DalleRio.Web.Domain.Options;

public class SSCApiOptions : IRemoteOptions
{
    public string Position => "SSC";
    public string ApiUrl { get; set; }
}
