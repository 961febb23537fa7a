// Stand-in for ConnectionTypes of the DalleRio.Identity.Domain package, which is not served here.
namespace DalleRio.Identity.Domain;

/// <summary>
/// How a store's machine connects; the domain only carries the value.
/// </summary>
public enum ConnectionTypes
{
}
