/*
 * Blazor base component that holds the shared state for KPI report views: the organisation and
 * store it reports on, the choices offered for report type, comparison and courier time span, and
 * the values currently selected. On first render it selects the Production report and decides
 * whether the user counts as administrator, first from the claims role and then, if needed, from
 * the employee record fetched through the web API. It then builds the report type list and drops
 * Management for non-administrators. Setting the report type to Production resets the date range
 * to today and re-renders.
 */
using System.Globalization;
using DalleRio.Application.Authorization.Roles;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Web.Clients;
using DalleRio.Web.Domain.Enums.KPIs;
using DalleRio.Web.Domain.Settings;
using Microsoft.AspNetCore.Components;

namespace DalleRio.Web.Components.Store.KPIs;

/// <summary>
/// Base-KPIReport-Komponente; wird von verschiedenen KPI-Komponenten verwendet
/// </summary>
public class KPIReportBase : MudComponentBase
{
	private const ApplicationRoleTypes KPIAdministrativeRoleTypes = (ApplicationRoleTypes)14358L;
	
	private KPIReportTypes _selectedKPIReportType;
	
	[Inject]
	public IWebApiClientProvider WebApiClientProvider { get; set; }
	
	[Inject]
	public IKPISettings KPISettings { get; set; }
	
	[Parameter]
	public Guid OrganisationId { get; set; }

	[Parameter]
	public Guid StoreId { get; set; }
	
	[Parameter]
	public CultureInfo StoreCulture { get; set; }
	
	[Parameter]
	public string BunnyCdnPublicBaseUrl { get; set; } = string.Empty;
	
	protected string[] GaugeOptionColors = new[] { "#FF5733", "#FF7133", "#FFC300", "#6BDB0E", "#57B20B" };
	
	/// <summary>
	/// Empty until the first render completes, so the initial render offers no report types.
	/// </summary>
	protected List<KPIReportTypes> KPIReportTypeList { get; set; } = new();
	protected readonly List<KPIManagementCompareDataWithTypes> KPICompareDataWithTypeList = Enum.GetValues(
		typeof(KPIManagementCompareDataWithTypes)).Cast<KPIManagementCompareDataWithTypes>().ToList();
	
	protected readonly List<KPICourierReportTimeSpanTypes> KPICourierReportTimeSpanTypeList = Enum.GetValues(
		typeof(KPICourierReportTimeSpanTypes)).Cast<KPICourierReportTimeSpanTypes>().ToList();

	protected DateTime? StartDate { get; set; }

	protected DateTime? EndDate { get; set; }
	
	protected bool IsLoggedAdmin { get; set; } = false;

	protected KPIReportTypes SelectedKPIReportType
	{
		get => _selectedKPIReportType;
		set
		{
			_selectedKPIReportType = value;

			// Production always starts from today's date for both ends of the range, while other
			// report types keep the current range.
			if (value == KPIReportTypes.Production)
			{
				StartDate = DateTime.Today;
				EndDate = DateTime.Today;
			}

			StateHasChanged();
		}
	}
	
	protected KPIManagementCompareDataWithTypes SelectedKPIManagementCompareDataWithType { get; set; }
	
	protected KPICourierReportTimeSpanTypes SelectedKPICourierReportTimeSpanType { get; set; }

	protected override async Task OnAfterRenderAsync(bool firstRender)
	{
		if (firstRender)
		{
			SelectedKPIReportType = KPIReportTypes.Production;

			// A role holding any flag of the combined administrative mask counts as administrator.
			IsLoggedAdmin = (CurrentClaimsPrincipal.ClaimsPrincipal.Role
				& KPIAdministrativeRoleTypes) != 0;
			
			// The employee lookup runs only for a known user whom the role mask did not already
			// mark as administrator.
			if (CurrentClaimsPrincipal.ClaimsPrincipal.UserId.Value != Guid.Empty && !IsLoggedAdmin)
			{
				var webApiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);
				
				var apiResult = await webApiClient.Employees.GetAsync(CurrentClaimsPrincipal.ClaimsPrincipal.UserId.Value);
				// Either the primary or the secondary employee type carrying the administrator
				// flag is enough, and a failed call leaves the user a non-administrator.
				IsLoggedAdmin = apiResult.Success &&
				                (apiResult.Content.EmployeeType.HasFlag(ApplicationRoleTypes.ApplicationAdministratorRole) ||
				                 (apiResult.Content.SecondaryEmployeeType != null && apiResult.Content.SecondaryEmployeeType.Value.HasFlag(ApplicationRoleTypes.ApplicationAdministratorRole)));
			}
			
			KPIReportTypeList = Enum.GetValues(typeof(KPIReportTypes)).Cast<KPIReportTypes>().ToList();
			
			if (!IsLoggedAdmin)
			{
				KPIReportTypeList.Remove(KPIReportTypes.Management);
			}

			// The list and the flag change after rendering, so another render is needed to show
			// them.
			StateHasChanged();
		}
	}
}
