namespace DalleRio.Web.Domain.Models.Updates;

/// <summary>
/// A frequently asked question the start page links to.
/// </summary>
public class FrequentlyAskedQuestion
{
    public string Title { get; set; }
    public string Url { get; set; }
}
