/*
 * Wraps child content and checks the selected store's license for this client every 30 seconds,
 * starting immediately on initialization. A failed ping first shows a warning and arms
 * _logoutOnNextPing; a second failure in a row navigates to logout. A successful ping disarms the
 * flag. Dispose stops the timer.
 */
using DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Client.Providers;
using DalleRio.Web.Clients;
using DalleRio.Web.Domain.Models.Views;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Timers;

namespace DalleRio.Web.Client.Pages;

public class LicenseValidatorBase : WebPageComponentBase
{
  [Parameter]
  public RenderFragment ChildContent { get; set; }

  [Inject]
  private IClientIdProvider ClientIdProvider { get; set; }

  /// <summary>
  /// Two-strike state: for example, fail, fail logs out; fail, success, fail only warns twice,
  /// because each success clears the flag.
  /// </summary>
  public bool _logoutOnNextPing;
  private System.Timers.Timer _timer;

  protected override void OnInitialized()
  {
    _logoutOnNextPing = false;
    _timer = new System.Timers.Timer(TimeSpan.FromSeconds(30).TotalMilliseconds)
    {
      Enabled = true
    };
    _timer.Elapsed += OnTimerElapsedAsync;
    // Runs the first check right away instead of waiting for the first 30-second tick.
    OnTimerElapsedAsync(null, null);
  }

  /// <summary>
  /// This is async void because Timer.Elapsed expects a void handler, and it runs on a thread-pool
  /// thread. The catch blocks keep exceptions from escaping the handler.
  /// </summary>
  private async void OnTimerElapsedAsync(object sender, ElapsedEventArgs e)
  {
    try
    {
      // Only authenticated users who are not dallerio employees and who have a store selected are
      // pinged.
      if (CurrentClaimsPrincipal?.ClaimsPrincipal?.IsAuthenticated == true)
      {
        if (CurrentClaimsPrincipal.ClaimsPrincipal.HasClaim(ApplicationClaims.System.User.IsDalleRioEmployee))
        {
          return;
        }

        var storeId = await GetStoreIdAsync();

        if (storeId.HasValue == false)
        {
          return;
        }

        var clientId = await ClientIdProvider.GetClientIdAsync();

        var pingResponse = await WebApiClient.Stores.Licenses.PingAsync(storeId.Value, clientId);

        if (pingResponse.Success)
        {
          _logoutOnNextPing = false;
          return;
        }

        if (_logoutOnNextPing)
        {
          NavigationManager.NavigateTo("/account/logout", false);
          _logoutOnNextPing = false;
          return;
        }

        Snackbar.Add(L["DalleRio.Web.Client.Pages.ToManyActiveLicenses"], MudBlazor.Severity.Warning);

        _logoutOnNextPing = true;
      }

    }
    catch (HttpRequestException ex)
    {
      // A failed request leaves _logoutOnNextPing unchanged, so the next tick simply tries again.
      ex.GetBaseException();
    }
    catch (Exception ex)
    {
      ex.GetBaseException();
    }
  }

  public override void Dispose()
  {
    base.Dispose();

    // Disposing the timer stops further Elapsed callbacks after the component is gone.
    _timer.Dispose();
    _timer = null;
    GC.SuppressFinalize(this);
  }
}
