/*
 * Anything stored as a resource, identified by its Guid Id.
 */
namespace DalleRio.Application.Resources;

public interface IResource
{
    Guid Id { get; }
}
