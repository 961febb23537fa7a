namespace DalleRio.Application.Resources;

/// <summary>
/// Marks a resource that is kept by an outside system.
/// </summary>
public interface IExternalResource
{
}
