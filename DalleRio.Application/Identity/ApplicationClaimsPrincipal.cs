/*
 * Wraps a claims principal and reads typed values from its claims: user and organisation ids as
 * GUIDs, store ids, and role flags combined from every role claim. A claim that fails to parse
 * counts as absent instead of throwing.
 */
using System.Security.Claims;
using DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Authorization.Roles;

namespace DalleRio.Application.Identity;

/// <summary>
/// The signed-in user read from the claims the sign-in gives: id, name, roles, organisation, stores
/// and the application claims.
/// </summary>
public class ApplicationClaimsPrincipal : ClaimsPrincipal
{
    public const string UserIdClaimType = "sub";
    public const string UserNameClaimType = "name";
    public const string RoleClaimType = "role";
    public const string OrganisationIdClaimType = "organisation_id";
    public const string StoreIdClaimType = "store_id";

    public ApplicationClaimsPrincipal(ClaimsPrincipal claimsPrincipal) : base(claimsPrincipal)
    {
    }

    public bool IsAuthenticated => Identity?.IsAuthenticated ?? false;

    /// <summary>
    /// Null when the claim is missing or is not a GUID, because TryParse then returns false.
    /// </summary>
    public Guid? UserId => Guid.TryParse(FindFirst(UserIdClaimType)?.Value, out var userId) ? userId : null;

    public string UserName => FindFirst(UserNameClaimType)?.Value;

    public Guid? OrganisationId => Guid.TryParse(FindFirst(OrganisationIdClaimType)?.Value, out var organisationId) ? organisationId : null;

    /// <summary>
    /// A store claim that doesn't parse becomes Guid.Empty and is then filtered out, so it yields
    /// no id.
    /// </summary>
    public IEnumerable<Guid> StoreIds => FindAll(StoreIdClaimType).Select(i => Guid.TryParse(i.Value, out var storeId) ? storeId : Guid.Empty).Where(i => i != Guid.Empty);

    /// <summary>
    /// ORs together the flags of every role claim, parsed ignoring case; a name that doesn't parse
    /// adds the default value, which changes nothing.
    /// </summary>
    public ApplicationRoleTypes Role => FindAll(RoleClaimType)
        .Select(i => Enum.TryParse<ApplicationRoleTypes>(i.Value, true, out var role) ? role : default)
        .Aggregate(default(ApplicationRoleTypes), (roles, role) => roles | role);

    /// <summary>
    /// False when there is no organisation claim, since a null id never equals the given GUID.
    /// </summary>
    public bool CanAccessOrganisation(Guid organisationId) => OrganisationId == organisationId;

    public bool HasClaim(string type) => HasClaim(i => i.Type == type);

    public bool HasClaim(ApplicationClaim applicationClaim) => HasClaim(applicationClaim.Type, applicationClaim.Value);
}
