namespace DalleRio.Application.Resources;

/// <summary>
/// A resource that carries an Etag for optimistic concurrency.
/// </summary>
public interface IOwnedResource : IResource
{
    long Etag { get; }
}
