using DalleRio.Application.Options;

namespace DalleRio.Application.Common.Options;

/// <summary>
/// Remote options read from the "DalleRioConnectApp" section, of the connect app the settings link to.
/// </summary>
public class DalleRioConnectAppOptions : IRemoteOptions
{
    public string Position => "DalleRioConnectApp";
}
