/*
 * Blazor component base that sends the user to the logout page during initialization unless the
 * inherited claims principal may access the inherited OrganisationId.
 */
using DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Client.Extensions;
using Microsoft.AspNetCore.Components;

namespace DalleRio.Web.Client.Shared;

public class OrganisationAccessValidatorBase : WebPageComponentBase
{
	[Parameter]
	public RenderFragment? ChildContent { get; set; }


	protected override void OnInitialized()
	{
		// The checks short-circuit, so a missing principal redirects before CanAccessOrganisation
		// runs.
		if (CurrentClaimsPrincipal is null || CurrentClaimsPrincipal.ClaimsPrincipal is null ||
			CurrentClaimsPrincipal.ClaimsPrincipal.CanAccessOrganisation(OrganisationId) == false)
		{
			NavigationManager.NavigateTo("/account/logout", false, false);
		}
	}
}
