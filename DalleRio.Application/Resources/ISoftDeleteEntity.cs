namespace DalleRio.Application.Resources;

/// <summary>
/// Marks a resource that is flagged as deleted rather than removed.
/// </summary>
public interface ISoftDeleteEntity
{
}
