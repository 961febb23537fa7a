namespace DalleRio.Web.Domain.Models.Conneqtech;

/// <summary>
/// A Conneqtech tracking device with the user it is registered to.
/// </summary>
public class UserDevice
{
    public int DeviceId { get; set; }
    public int UserId { get; set; }
    public string Name { get; set; }
    public string Imei { get; set; }
}
