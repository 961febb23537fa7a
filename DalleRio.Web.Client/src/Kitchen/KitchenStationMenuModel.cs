/*
 * Data holder grouping a set of kitchen station models under one identifier and name.
 */
namespace DalleRio.Web.Client.Pages.Kitchen;

public class KitchenStationMenuModel
{
    public Guid Id { get; set; }

    public String Name { get; set; }

    public HashSet<KitchenStationModel> KitchenStations { get; set; }
}
