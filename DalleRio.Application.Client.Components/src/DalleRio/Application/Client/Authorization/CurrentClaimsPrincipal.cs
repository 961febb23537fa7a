/*
 * Exposes the claims principal held by DalleRioAuthenticationService as the scoped
 * ICurrentClaimsPrincipal.
 */
using DalleRio.Application.Identity;
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Application.Client.Authorization;

[Binding(typeof(ICurrentClaimsPrincipal), Lifetime = ServiceLifetime.Scoped)]
public class CurrentClaimsPrincipal : ICurrentClaimsPrincipal
{
    private readonly DalleRioAuthenticationService _dalleRioAuthenticationService;

    public CurrentClaimsPrincipal(DalleRioAuthenticationService dalleRioAuthenticationService)
    {
        _dalleRioAuthenticationService = dalleRioAuthenticationService;
    }

    /// <summary>
    /// The property is read from the service on every access and never stored, so it always
    /// reflects what the service holds at that moment.
    /// </summary>
    public ApplicationClaimsPrincipal ClaimsPrincipal => _dalleRioAuthenticationService.ClaimsPrincipal;
}
