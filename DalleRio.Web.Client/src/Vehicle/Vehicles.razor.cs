/*
 * VehiclesBase sets the breadcrumb and loads the logged-in employee id, the store id and the
 * store's terminating flag at start-up. Vehicles renders nothing while the store is terminating or
 * no store is known. Otherwise it hands these values, with the store culture and time zone, to the
 * store vehicle component, with clock processing left enabled.
 */
using DalleRio.Web.Components.Store.Vehicle;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Vehicle;

[Route("/vehicles")]
public class Vehicles : VehiclesBase
{
	protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder)
	{
		if (IsStoreOnTerminating)
			return;
		
		if (StoreId.HasValue)
		{
			builder.OpenComponent<Components.Store.Vehicle.Vehicles>(0);
			builder.AddAttribute(1, "StoreId", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(StoreId.Value));
			builder.AddAttribute(2, "OrganisationId", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(OrganisationId));
			// The non-nullable employee id is passed as a Guid? value.
			builder.AddAttribute(3, "LoggedInEmployeeId", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Guid>>(LoggedInEmployeeId));
			builder.AddAttribute(4, "StoreCultureInfo", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(StoreCultureInfo));
			builder.AddAttribute(5, "StoreTimeZone", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(StoreTimeZone));
			// A constant false, so this page never disables clock processing.
			builder.AddAttribute(6, "IsDisableClockProcess", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck(false));
			builder.CloseComponent();
		}
	}
}

public class VehiclesBase : WebPageComponentBase
{
	public Guid? StoreId { get; private set; }
	public Guid LoggedInEmployeeId { get; set; }
	protected bool IsStoreOnTerminating { get; set; }
	protected override async Task OnInitializedAsync()
	{
		await SetBreadcrumbsAsync([new BreadcrumbItem(L["DalleRio.Web.Client.Pages.Vehicle.BreadCrumb"], null, true)]);

		LoggedInEmployeeId = await GetLoggedInEmployeeId();

		StoreId = await GetStoreIdAsync();
		
		// Until this flag is set the page renders only when a store id exists. Once it is true,
		// the vehicle component is no longer rendered.
		IsStoreOnTerminating = await base.IsStoreOnTerminating();
	}
}
