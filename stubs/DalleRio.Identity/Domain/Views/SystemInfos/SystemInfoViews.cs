// Stands in for the DalleRio.Identity domain package: the culture and time zone views the identity server lists.
namespace DalleRio.Identity.Domain.Views.SystemInfos;

public class CultureInfoView
{
    public string Name { get; set; }

    public string DisplayName { get; set; }
}

public class TimeZoneInfoView
{
    public string Id { get; set; }

    public string DisplayName { get; set; }
}
