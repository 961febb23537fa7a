namespace DalleRio.Web.Domain.Models.Resources;

/// <summary>
/// Closes the day over the orders promised before the threshold.
/// </summary>
public class CreateDayClosureArguments
{
    public DateTime PromisedAtThreshold { get; set; }

    public string Remark { get; set; }
}
