/*
 * Holds the payments API URL at position "PaymentsApi", as remote options.
 */
using DalleRio.Application.Options;

namespace DalleRio.Web.Domain.Options;

public class RemotePaymentsApiOptions : IRemoteOptions
{
    public string Position => "PaymentsApi";

    public string ApiUrl { get; set; }
}
