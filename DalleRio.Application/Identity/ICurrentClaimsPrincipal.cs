/*
 * Supplies the current signed-in user with typed claim access.
 */
namespace DalleRio.Application.Identity;

public interface ICurrentClaimsPrincipal
{
    ApplicationClaimsPrincipal ClaimsPrincipal { get; }
}
