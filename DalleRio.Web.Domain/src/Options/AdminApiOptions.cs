/*
 * Holds the admin API URL at position "Admin".
 */
using DalleRio.Application.Options;

namespace DalleRio.Web.Domain.Options;

public class AdminApiOptions : IOptions
{
    public string Position => "Admin";

    public string ApiUrl { get; set; }
}
