/*
 * Holds the Piggy API URL at position "Piggy".
 */
using DalleRio.Application.Options;

namespace DalleRio.Web.Domain.Options;

public class PiggyApiOptions : IOptions
{
    public string Position => "Piggy";

    public string Url { get; set; }
}
