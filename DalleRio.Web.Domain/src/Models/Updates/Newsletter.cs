namespace DalleRio.Web.Domain.Models.Updates;

/// <summary>
/// A newsletter the start page links to.
/// </summary>
public class Newsletter
{
    public string Title { get; set; }
    public string Url { get; set; }
}
