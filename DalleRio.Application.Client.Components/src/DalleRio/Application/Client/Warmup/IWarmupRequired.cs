namespace DalleRio.Application.Client.Warmup;

/// <summary>
/// A service that must load before the program shows its pages.
/// </summary>
public interface IWarmupRequired
{
    Task Warmup();
}
