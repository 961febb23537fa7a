/*
 * One external menu entry: its id, name and URL, all held as strings.
 */
namespace DalleRio.Web.Domain.Models.Apicbase.Response;

public class ApicbaseMenuData
{
    public string Id { get; set; }
    public string Name { get; set; }
    public string Url { get; set; }
}
