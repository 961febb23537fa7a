/*
 * Drives the home page. It loads movies, FAQs and newsletters concurrently, then optionally
 * redirects a visitor arriving with Source "direct" according to the employee's primary role. It
 * also decides whether the courier screen button is shown. RefreshParameters keeps the
 * terminating-store flag, the settings store scope and the breadcrumbs current; it runs at
 * startup, on every settings change and on every store selection. Dispose unhooks the settings
 * handler that was attached in OnInitializedAsync. The IsEnabled helpers expose claim-based module
 * visibility to the markup.
 */
using DalleRio.Application.Authorization;
using DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Authorization.Roles;
using DalleRio.Application.Clients;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Client.Providers;
using DalleRio.Application.Events;
using DalleRio.Application.Identity;
using DalleRio.Application.SignalR;
using DalleRio.Web.Client.Shared;
using DalleRio.Web.Components.Settings;
using DalleRio.Web.Domain.Models;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Models.Updates;
using DalleRio.Web.Domain.Settings;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Options;
using MudBlazor;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using DalleRio.Application.Client.Components.Mud.Services;
using Microsoft.JSInterop;
using Microsoft.AspNetCore.Components.Routing;
using DalleRio.Web.Client.Application.Services;
using Newtonsoft.Json.Linq;
using DalleRio.Application.Options;
using Microsoft.AspNetCore.Components.Web;
using System.Text.Json;
using Microsoft.Extensions.Localization;

namespace DalleRio.Web.Client.Pages;

public class IndexBase : WebPageComponentBase
{
  /// <summary>
  /// These start as empty lists so the markup can enumerate them before loading finishes, and they
  /// stay empty when a request fails.
  /// </summary>
  public IEnumerable<ContentManagementMovie> Movies = new List<ContentManagementMovie>();
  public IEnumerable<FrequentlyAskedQuestion> FrequentlyAskedQuestions = new List<FrequentlyAskedQuestion>();
  public IEnumerable<Newsletter> Newsletters = new List<Newsletter>();

  [Inject]
  public IClientSettingsManager ClientSettingsManager { get; set; }

  [Inject]
  protected IVehicleManagementSettings VehicleManagementSettings { get; set; }

  [Inject]
  public ICustomerScreenDisplaySettings CustomerScreenDisplaySettings { get; set; }

  [Parameter]
  public string Source { get; set; }

  [Inject]
  private DalleRio.Web.Components.Clients.StaticDataProviderApiClient.IStaticDataProviderApiClient StaticDataProviderApiClient { get; set; }

  internal bool ShowCourierScreenButton { get; set; }

  [Inject]
  protected IKPISettings KPISettings { get; set; }

  [Inject]
  protected IMultiSafePaySettings MultiSafePaySettings { get; set; }

  private bool UserLoggedIn { get; set; }

  protected bool IsDalleRioEmployee { get; set; } = false;

  public string DayClouserTooltipText = "";

  private Domain.Models.Resources.Employee Employee { get; set; }

  protected bool IsStoreOnTerminating { get; set; } = false;

  protected override async Task OnInitializedAsync()
  {

    IsLoading = true;

    //Parallell loading
    var movieResponse = StaticDataProviderApiClient.GetMoviesAsync();
    // All three requests are started before any await so they run concurrently; Task.WhenAll
    // guarantees that the later .Result reads do not block.
    var frequentlyAskedQuestionResponse = StaticDataProviderApiClient.GetFrequentlyAskedQuestionsAsync();
    var newsletterResponse = StaticDataProviderApiClient.GetNewslettersAsync();

    await Task.WhenAll(movieResponse, frequentlyAskedQuestionResponse, newsletterResponse);

    // Each list is replaced only on a successful response, so one failing source does not affect
    // the others.
    if (movieResponse.Result.Success)
    {
      Movies = movieResponse.Result.Content;
    }

    if (frequentlyAskedQuestionResponse.Result.Success)
    {
      FrequentlyAskedQuestions = frequentlyAskedQuestionResponse.Result.Content;
    }
    if (newsletterResponse.Result.Success)
    {
      Newsletters = newsletterResponse.Result.Content;
    }


    // The comparison ignores case, so "Direct" also matches. GetEmployeeAsync must run first
    // because RootingUrl reads the Employee it sets.
    if (!string.IsNullOrEmpty(Source) && (string.Equals(Source, "direct", StringComparison.OrdinalIgnoreCase)))
    {
      await GetEmployeeAsync();
      RootingUrl();
    }
    /*Subscribe to the event and perform the method defined*/
    ClientSettingsManager.OnSettingsChanged += OnSettingsChanged;

    var isCourier = await IsTheLoggedInUserACourier();

    // Both conditions are required: a courier without the Delivery claim does not get the button.
    ShowCourierScreenButton = isCourier && AuthorizationControl(ApplicationClaims.Modules.Delivery);

    await RefreshParameters();

    // Registered under this page's id, so Dispose removes it. Selecting another store reloads the
    // store state, settings scope and breadcrumbs.
    AddEventHandler(ClientEventRoutingKeys.User.Store.Selected, async (_) => await RefreshParameters());


  }

  protected void RootingUrl()
  {
    if (Employee.IsNotNull())
    {
      // For example, a KitchenEmployee goes to /kitchen and a CourierDriver to /courier; any other
      // role goes to /orders.
      string redirectUrl = Employee.PrimairyRole switch
      {
        ApplicationRoleTypes.KitchenEmployee => "/kitchen",
        ApplicationRoleTypes.CourierDriver => "/courier",
        _ => "/orders"
      };
      // The arguments are forceLoad false and replace false, so this is a client-side navigation
      // that adds a history entry.
      NavigationManager.NavigateTo(redirectUrl, false, false);
    }
    else
    {
      // Employee stays null for dallerio employees, logged-out users and failed lookups, so all
      // of these land on the root page.
      NavigationManager.NavigateTo($"/", false, false);
    }
  }

  private async Task GetEmployeeAsync()
  {

    // Comparing to true treats a null principal the same as a missing user id, that is, as not
    // logged in.
    UserLoggedIn = CurrentClaimsPrincipal.ClaimsPrincipal?.UserId.IsNotNullOrEmpty() == true;
    if (UserLoggedIn)
    {
      // Dallerio employees skip the employee lookup, so Employee is never set for them.
      if (CurrentClaimsPrincipal.ClaimsPrincipal.HasClaim(ApplicationClaims.System.User.IsDalleRioEmployee))
      {
        IsDalleRioEmployee = true;
      }
      else
      {
        var employeeResponse = await WebApiClient.Employees.GetAsync(CurrentClaimsPrincipal.ClaimsPrincipal.UserId.Value);
        // A failed lookup leaves Employee null, which RootingUrl then routes to the root page.
        if (employeeResponse.Success)
        {
          Employee = employeeResponse.Content;
        }

      }
    }


  }

  /// <summary>
  /// Does nothing store-related when no store is selected. The finally block clears IsLoading and
  /// re-renders even after an error, so the page never stays in its loading state.
  /// </summary>
  private async Task RefreshParameters()
  {

    try
    {
      IsLoading = true;

      var storeId = await CurrentStoreProvider.GetStoreIdAsync();

      if (storeId.HasValue)
      {
        var storeResponse = await WebApiClient.Stores.GetAsync(storeId.Value);

        if (storeResponse.Success)
        {
          // The store carries its operation-state metadata as a JSON string, which is parsed here
          // to read the termination start date.
          var operationStateMetadata = JsonExtension.FromJson<OperationStateMetaData>(storeResponse.Content.OperationStateMetaData);
          // The store counts as terminating only when its state is Terminated and the
          // termination start date has already passed. The start date is compared against the
          // current time in UTC.
          IsStoreOnTerminating = storeResponse.Content.OperationState == Domain.Models.Resources.OperationState.Terminated &&
                                 operationStateMetadata.TerminationStartDate < DateTime.Now.ToUniversalTime();
        }

        // The settings scope is set even when the store request failed, because this call sits
        // outside the success check.
        await ClientSettingsManager.SetStoreScopeAsync(storeId.Value);

        // Breadcrumbs are cleared only when the current URI equals the base URI, that is, on the
        // root page itself.
        if (NavigationManager.BaseUri == NavigationManager.Uri)
        {
          await SetBreadcrumbsAsync(Array.Empty<BreadcrumbItem>());
        }
      }
    }
    catch (Exception exc)
    {
      ErrorHandler.ProcessError(exc);
    }
    finally
    {
      IsLoading = false;
      await StateHasChangedAsync();
    }
  }

  protected async Task<bool> IsTheLoggedInUserACourier()
  {
    // A Guid.Empty user id returns false without calling the API.
    if (CurrentClaimsPrincipal.ClaimsPrincipal.UserId.Value != Guid.Empty)
    {
      var employeeResponse = await WebApiClient.Employees.GetAsync(CurrentClaimsPrincipal.ClaimsPrincipal.UserId.Value);

      // && binds tighter than ||, so the null check guards .Value. For example, a primary
      // KitchenEmployee whose secondary flags include CourierDriver counts as a courier.
      return employeeResponse.Success && (employeeResponse.Content.EmployeeType == ApplicationRoleTypes.CourierDriver ||
                                          employeeResponse.Content.SecondaryEmployeeType.IsNotNull() && employeeResponse.Content.SecondaryEmployeeType.Value.HasFlag(ApplicationRoleTypes.CourierDriver));
    }
    return false;
  }

  protected IEnumerable<List<ContentManagementMovie>> GetMovieGroups(int groupSize)
  {
    // Yields consecutive slices of Movies: for example, 7 movies with groupSize 3 give groups of
    // 3, 3 and 1.
    for (int i = 0; i < Movies.Count(); i += groupSize)
    {
      yield return Movies.Skip(i).Take(groupSize).ToList();
    }
  }

  /// <summary>
  /// This is async void because the event delegate returns void; RefreshParameters catches its own
  /// exceptions, so none escape here.
  /// </summary>
  private async void OnSettingsChanged()
  {
    await RefreshParameters();
  }

  public override void Dispose()
  {
    // Unsubscribing stops the shared manager from calling RefreshParameters on a disposed page.
    ClientSettingsManager.OnSettingsChanged -= OnSettingsChanged;
    base.Dispose();
  }

  public bool IsEnabledKPIReportsModule()
  {
    // KPI reports need both the KPI setting and the Reports claim.
    return KPISettings.KPIIsEnabled && IsEnabledReportsModule();
  }

  public bool IsEnabledDayClosureModule()
  {
    return AuthorizationControl(ApplicationClaims.Finance.DayClosure);
  }

  public bool IsEnabledKitchenModule()
  {
    return AuthorizationControl(ApplicationClaims.Modules.Kitchen);
  }

  public bool IsEnabledReportsModule()
  {
    return AuthorizationControl(ApplicationClaims.Finance.Reports);
  }

  public bool IsEnabledSettingModule()
  {
    return AuthorizationControl(ApplicationClaims.Settings.Store);
  }

  public bool IsEnabledOrderModule()
  {
    return AuthorizationControl(ApplicationClaims.Order.Create);
  }

}
