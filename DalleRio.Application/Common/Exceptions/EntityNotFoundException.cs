namespace DalleRio.Application.Common.Exceptions;

/// <summary>
/// A stored entity that was asked for by its key and is not there.
/// </summary>
public class EntityNotFoundException : Exception
{
    public EntityNotFoundException(string name, object key)
        : base($"Entity \"{name}\" ({key}) was not found.")
    {
    }
}
