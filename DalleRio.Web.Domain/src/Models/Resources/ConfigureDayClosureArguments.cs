namespace DalleRio.Web.Domain.Models.Resources;

/// <summary>
/// Sets where a store's day closures start: from the threshold on, with the given cash in the
/// drawer.
/// </summary>
public class ConfigureDayClosureArguments
{
    public DateTime Threshold { get; set; }

    public decimal StartingAmount { get; set; }
}
