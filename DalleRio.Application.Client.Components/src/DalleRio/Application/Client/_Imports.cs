/*
 * An empty component base class, holding no members or behaviour.
 */
namespace DalleRio.Application.Client;

public class _Imports : Microsoft.AspNetCore.Components.ComponentBase
{
}
