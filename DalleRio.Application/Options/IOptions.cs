namespace DalleRio.Application.Options;

/// <summary>
/// Options bound from the configuration section named by Position.
/// </summary>
public interface IOptions
{
    string Position { get; }
}
