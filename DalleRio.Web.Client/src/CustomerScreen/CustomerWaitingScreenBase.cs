/*
 * Layout component showing orders in preparation and done for one store, styled from waiting
 * screen settings. Initialization gets a web API client for the configured organisation and loads
 * the store settings. It registers a handler for that store's settings-updated routing key, loads
 * the waiting model, then starts a 30-second refresh loop. RefreshAsync cancels any pending delay
 * before fetching. A settings update reloads the cached settings. When any cached setting reports
 * HasChanged, it shows a single refresh snackbar instead.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using DalleRio.Application.SignalR;
using DalleRio.Application.SignalR.Message;
using DalleRio.Application.SignalR.Router;
using DalleRio.Web.Clients;
using DalleRio.Web.Domain.Models.Settings;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Options;
using DalleRio.Web.Domain.Settings;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.CustomerScreen;

public class CustomerWaitingScreenBase : LayoutComponentBase, IDisposable
{
    /// <summary>
    /// Maps a store id to its router handler key so Dispose can clear every registration.
    /// </summary>
    private readonly Dictionary<Guid, Guid> _signalRMessageTable = new();
    /// <summary>
    /// Cached settings per store id; an entry is dropped and reloaded when an update arrives
    /// without local changes.
    /// </summary>
    private readonly Dictionary<Guid, List<StoreSetting>> _storeSettings = new();
    /// <summary>
    /// Replaced on each refresh, so the loop's delay listens to the newest source.
    /// </summary>
    private CancellationTokenSource _tokenSourceAutoReloadAndRefresh = new();

    private IWebApiClient _webApiClient;
    /// <summary>
    /// Keeps a second snackbar from stacking while one waits; cleared again when Refresh is
    /// clicked.
    /// </summary>
    private bool _doNotShowUpdateSettingsMessage;
    /// <summary>
    /// Set by Dispose so late settings messages and the refresh loop stop.
    /// </summary>
    private bool _disposed;

    [Inject]
    protected ICustomerWaitingScreenSettings Settings { get; set; }

    [Inject]
    protected IStringLocalizer<global::DalleRio.Application.Localization.LanguageResources.Global> L { get; set; }

    #region Injected
    
    [Inject]
    private RemoteOrganisationOptions OrganisationOptions { get; set; }

    [Inject]
    private IWebApiClientProvider WebApiClientProvider { get; set; }

    [Inject]
    private ISignalRRouter SignalRRouter { get; set; }

    [Inject]
    private ISnackbar Snackbar { get; set; }

    #endregion Injected

    [Parameter]
    public Guid StoreId { get; set; }

    protected bool IsLoading { get; set; } = true;
    
    protected CustomerWaitingModel Model { get; set; } = new();

    protected string BackgroundStyle => $@"
        background-image: url('{Settings.BackgroundImage}');
        background-size: cover;
        background-position: center;";
    
    protected string PreperationHeaderStyle => $@"font-weight: bold;
        font-family: {Settings.TypefaceOfLayoutOfPreperation};
        font-size: {Settings.FontSizeOfLayoutOfPreperation}pt;
        color: {Settings.TextColorOfLayoutOfPreperation};
        background-color: {Settings.BackgroundColorOfLayoutOfPreperation};";

    protected string PreperationItemStyle => $@"padding-bottom: 30px;
        font-family: {Settings.TypefaceOfLayoutOfPreperation};
        font-size: {Settings.FontSizeOfLayoutOfPreperation}pt;
        color: {Settings.TextColorOfLayoutOfPreperation};";

    protected string LayoutDoneHeaderStyle => $@"font-weight: bold;
        font-family: {Settings.TypefaceOfLayoutOfDone};
        font-size: {Settings.FontSizeOfLayoutOfDone}pt;
        color: {Settings.TextColorOfLayoutOfDone};
        background-color: {Settings.BackgroundColorOfLayoutOfDone};";

    protected string LayoutDoneItemStyle => $@"text-align: center;
        font-family: {Settings.TypefaceOfLayoutOfDone};
        font-size: {Settings.FontSizeOfLayoutOfDone}pt;
        color:{Settings.TextColorOfLayoutOfDone};
        background-color:{Settings.BackgroundColorOfLayoutOfDone};";

    protected override async Task OnInitializedAsync()
    {
        Guid organisationId = OrganisationOptions.OrganisationId;
        _webApiClient = await WebApiClientProvider.GetWebApiClientAsync(organisationId);

        await LoadStoreSettingsAsync();

        // Registers the handler only once per store id, even if initialization runs again.
        if (!_signalRMessageTable.ContainsKey(StoreId))
        {
            _signalRMessageTable[StoreId] = Guid.NewGuid();
            SignalRRouter.AddSignalRMessageHandler(_signalRMessageTable[StoreId], SignalRRoutingKeys.Settings.Organisation.Store.Updated(organisationId, StoreId), OnStoreSettingsUpdated);
        }

        IsLoading = false;
        await RefreshAsync();
        // Not awaited, so initialization finishes while the loop waits in the background.
        RefreshTask();
    }

    private async Task LoadStoreSettingsAsync()
    {
        try
        {
            var response = await _webApiClient.Settings.Store.GetAsync(StoreId);
            if (response.Success)
            {
                // On a failed response the previous cached entry is kept.
                _storeSettings[StoreId] = response.Content.ToList();
            }
        }
        finally
        {
            // Re-renders in finally, so it happens even when the request throws.
            StateHasChanged();
        }
    }

    private async Task OnStoreSettingsUpdated(SignalRMessage signalRMessage)
    {
        if (_webApiClient is null || _disposed)
        {
            return;
        }

        // The message content must carry a StoreId.
        var storeId = signalRMessage.GetContent<SignalRMessageContent>().StoreId!.Value;
        // Example: if any cached setting of that store HasChanged, only a warning is shown.
        // Otherwise the cache entry is dropped, and it is reloaded only when the message's store
        // is this component's store.
        if (_storeSettings.ContainsKey(storeId) && _storeSettings[storeId].Any(i => i.HasChanged()))
        {
            ShowSettingsUpdatedSnackbarMessage();
        }
        else
        {
            if (_storeSettings.ContainsKey(storeId))
            {
                _storeSettings.Remove(storeId);
            }

            if (StoreId == storeId)
            {
                await LoadStoreSettingsAsync();
            }
        }
    }

    private void ShowSettingsUpdatedSnackbarMessage()
    {
        if (!_doNotShowUpdateSettingsMessage)
        {
            _doNotShowUpdateSettingsMessage = true;
            Snackbar.Add(L["DalleRio.Web.Client.Pages.CustomerScreen.CustomerWaitingScreen.SettingsUpdated"], Severity.Warning, config =>
            {
                config.Action = "Refresh";
                config.ActionColor = Color.Secondary;
                config.ActionVariant = Variant.Text;
                config.RequireInteraction = true;
                // Clicking reloads the settings and allows the next update message to show a
                // snackbar again.
                config.Onclick = async (_) =>
                {
                    _doNotShowUpdateSettingsMessage = false;
                    await LoadStoreSettingsAsync();
                };
            });
        }
    }

    private async Task RefreshTask()
    {
        if (_disposed)
        {
            return;
        }

        // Cancels the previous wait so only this loop iteration's delay stays pending.
        _tokenSourceAutoReloadAndRefresh.Cancel();
        _tokenSourceAutoReloadAndRefresh = new CancellationTokenSource();
        await Task.Run(async () =>
        {
            // Cancelling the token makes Delay throw, which ends this run of the loop.
            await Task.Delay(TimeSpan.FromSeconds(30), _tokenSourceAutoReloadAndRefresh.Token);
            if (!_tokenSourceAutoReloadAndRefresh.IsCancellationRequested)
            {
                await RefreshAsync();
                // Starts the next 30-second wait without awaiting it.
                RefreshTask();
            }
        });
    }

    public async Task RefreshAsync()
    {
        // Cancelling here ends any pending 30-second delay of the loop.
        _tokenSourceAutoReloadAndRefresh.Cancel();
        _tokenSourceAutoReloadAndRefresh = new CancellationTokenSource();
        StateHasChanged();

        var response = await _webApiClient.Stores.CustomerWaiting.GetAsync(StoreId);
        if (response.Success)
        {
            // On a failed response the previous Model stays on screen.
            Model = response.Content;
        }

        StateHasChanged();
    }

    /// <summary>
    /// Marks the component disposed, cancels the pending delay and removes all handlers registered
    /// under the stored keys.
    /// </summary>
    public void Dispose()
    {
        _disposed = true;
        _tokenSourceAutoReloadAndRefresh.Cancel();
        foreach (var signalRKey in _signalRMessageTable.Values)
        {
            SignalRRouter.ClearSignalRMessageHandlers(signalRKey);
        }
    }

    [SuppressMessage("ReSharper", "NotAccessedPositionalProperty.Local")]
    private record SignalRMessageContent(Guid? StoreId);
}
