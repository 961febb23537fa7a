namespace DalleRio.Application.Resources;

/// <summary>
/// Marks a resource whose changes are audited.
/// </summary>
public interface IAuditableEntity
{
}
