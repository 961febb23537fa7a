namespace DalleRio.Application.Options;

/// <summary>
/// Options fetched from the server's configuration section named by Position.
/// </summary>
public interface IRemoteOptions : IOptions
{
}
