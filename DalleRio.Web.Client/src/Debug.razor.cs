/*
 * Shows debugging information for the currently selected store inside a dialog. After the first
 * render it subscribes to two client events: a store selection reloads StoreId, and an employee
 * state update passes the employee from the event content to the CouriersDebug child.
 * ShowDialogAsync opens the Debug component as a closable, full-width, extra-large dialog.
 */
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Events;
using DalleRio.Application.SignalR;
using DalleRio.Web.Client.Application.Services;
using DalleRio.Web.Clients;
using DalleRio.Web.Components.DebugComponents;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using System;
using System.Threading.Tasks;

namespace DalleRio.Web.Client.Pages;

public class DebugBase : DalleRio.Application.Client.Components.Mud.MudComponentBase
{
  [Inject]
  protected IApplicationHubConnection ApplicationHubConnection { get; set; }

  [Inject]
  protected IWebApiClient WebApiClient { get; set; }

  [Inject]
  protected ICurrentStoreProvider CurrentStoreProvider { get; set; }

  protected CouriersDebug CouriersDebug { get; set; }

  protected Guid? StoreId { get; set; }

  protected override async Task OnAfterRenderAsync(bool firstRender)
  {
    // Handlers are registered only on the first render, so later re-renders do not add them again.
    if (firstRender)
    {
      AddEventHandler(ClientEventRoutingKeys.User.Store.Selected, async (e) =>
      {
        await SetCurrentStore();
      });
      AddEventHandler("employee.state.updated", async (e) =>
      {
        await CouriersDebug.UpdateCourierState(e.GetContent<Domain.Models.Resources.Employee>());
      });
      await SetCurrentStore();
    }
  }

  private async Task SetCurrentStore()
  {
    StoreId = await CurrentStoreProvider.GetStoreIdAsync();
    // InvokeAsync is used because this also runs from event callbacks, and re-rendering must
    // happen on the renderer's context.
    await InvokeAsync(StateHasChanged);
  }

  public static async Task<DialogResult> ShowDialogAsync(IDialogService dialogService)
  {
    // The returned result is only available once the dialog has closed.
    var dialogResult = await dialogService.ForComponent<Debug>()
        .WithOption((i) => i.FullWidth, true)
        .WithOption((i) => i.CloseButton, true)
        .WithOption((i) => i.CloseOnEscapeKey, true)
        .WithOption((i) => i.CloseOnEscapeKey, true)
        .WithOption((i) => i.MaxWidth, MaxWidth.ExtraLarge)
        .ShowAsync($"Debug");

    return dialogResult;
  }
}
