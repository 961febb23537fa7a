/*
 * Restaurant layout that holds the MudBlazor theme, the breadcrumb trail and the public CDN paths,
 * and implements the breadcrumb service so pages can replace the trail. On initialization it
 * builds the CDN paths from the injected options. After the first render it calls the JavaScript
 * toggleFullScreen function with the button id. ToggleFullScreen calls the same function again
 * without arguments.
 */
using DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Client;
using DalleRio.Application.Client.BunnyCDN;
using DalleRio.Application.Common.Options.BunnyCdnOptions;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Client.Components.Mud.Services;
using DalleRio.Application.Identity;
using DalleRio.Application.Localization.LanguageResources;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using MudBlazor;

namespace DalleRio.Web.Client.Shared;

public class RestaurantLayoutBase : LayoutComponentBase, IBreakcrumbService
{
	/// <summary>
	/// Shared Home crumb with empty text, placed first by both the initial list and SetBreadcrumbs.
	/// </summary>
	private static readonly BreadcrumbItem HomeIcon = new(string.Empty, "/restaurant", icon: Icon.Home.Solid);

	[Inject]
	protected IStringLocalizer<Global> L { get; set; } = null!;
	[Inject]
	protected ICurrentClaimsPrincipal Principal { get; set; } = null!;
	[Inject]
	protected NavigationManager NavigationManager { get; set; } = null!;
	[Inject]
	public IJSRuntime JSRuntime { get; set; } = null!;
	[Inject]
	protected BunnyCdnUrlsOptions BunnyCdnUrlsOptions { get; set; } = null!;
	protected BunnyCDNPublicPaths BunnyCDNPublicPaths { get; set; } = null!;

	/// <summary>
	/// The dark theme is chosen only when UseDarkMode is true, and it defaults to false.
	/// </summary>
	protected MudTheme Theme => UseDarkMode == false ? DalleRioThemes.DefaultDalleRioTheme : DalleRioThemes.DarkModeDalleRioTheme;

	protected List<BreadcrumbItem> BreadcrumbItems = new() { HomeIcon };

	[Parameter]
	public bool UseDarkMode { get; set; } = false;


	protected override async Task OnAfterRenderAsync(bool firstRender)
	{
		if (firstRender)
		{
			await JSRuntime.InvokeVoidAsync("toggleFullScreen", "fullScreenButton");
		}
	}


	protected override async Task OnInitializedAsync()
	{
		BunnyCDNPublicPaths = new BunnyCDNPublicPaths(BunnyCdnUrlsOptions.PublicBaseUrl);

		StateHasChanged();
	}


	public void SetBreadcrumbs(params BreadcrumbItem[] breadcrumbItems)
	{
		var breadcrumbItemList = breadcrumbItems.ToList();
		// Home is prepended, so SetBreadcrumbs(a, b) gives Home, a, b, and a new list replaces the
		// old one.
		breadcrumbItemList.Insert(0, HomeIcon);

		BreadcrumbItems = breadcrumbItemList;

		StateHasChanged();
	}

	protected async Task ToggleFullScreen()
	{
		await JSRuntime.InvokeVoidAsync("toggleFullScreen");
	}
}
