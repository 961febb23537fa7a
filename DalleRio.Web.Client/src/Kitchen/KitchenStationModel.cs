/*
 * Data holder for one station: identifier, name, a set of unique string identifiers and a checked
 * flag.
 */
namespace DalleRio.Web.Client.Pages.Kitchen;

public class KitchenStationModel
{
    public Guid Id { get; set; }

    public string Name { get; set; }

    public HashSet<string> PublicIds { get; set; }

    public bool Checked { get; set; }
}
