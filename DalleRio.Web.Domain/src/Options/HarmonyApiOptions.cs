/*
 * Holds the Harmony API base URL and credentials, plus a stores sync job interval and an online
 * timeout in minutes, both defaulting to 5.
 */
using DalleRio.Application.Options;

namespace DalleRio.Web.Domain.Options;

public class HarmonyApiOptions : IOptions
{
    public string Position => "Harmony";

    public string ApiBaseUrl { get; set; }

    public string Username { get; set; }

    public string Password { get; set; }

    public int StoresSyncJobInterval { get; set; } = 5;

    public int OnlineTimeoutAsMinute { get; set; } = 5;
}
