/*
 * Shows, for each store in StoreIds, whether its web site is open or closed and whether delivery
 * and take-out are active, and lets the user change those states. A refresh loads each store's
 * product lines concurrently and keeps those whose ClientIdentifier is 6. It then asks the SSC API
 * for the status of each line's external store and rebuilds WebSites from the answers. The refresh
 * runs on initialisation, every 60 seconds on a timer, and after each successful action. Every
 * action calls one API method, shows a snackbar, and sends exceptions to ErrorHandler.
 */
using WebSiteStatus = DalleRio.Web.Domain.Models.Resources.WebSiteStatus;
using DalleRio.Application.Client.Components.Mud;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using DalleRio.ProviderConnector.Caching;
using DalleRio.ProviderConnector.Domain.Models.Harmony;
using DalleRio.SSC.Domain.Models.Stores;
using DalleRio.SSC.Clients;
using DalleRio.Web.Components.Store.Setting.WebSite.Models;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using DalleRio.SSC.Domain;

namespace DalleRio.Web.Components.Store.Setting.WebSite;

/// <summary>
/// Snackbar, L, ErrorHandler and DialogService are not declared in this class, so they come from
/// the MudComponentBase base class.
/// </summary>
public class WebSitesSettingBase : MudComponentBase
{
    [Inject]
    protected IProvidersProductLinesProvider ProvidersProductLinesProvider { get; set; } = default!;

    [Inject]
    public ISSCApiClient SscApiClient { get; set; } = default!;  

    /// <summary>
    /// RefreshAsync enumerates this list during initialisation, so it must be set before the first
    /// render.
    /// </summary>
    [Parameter]
    public List<Guid> StoreIds { get; set; } = default!;
    
    /// <summary>
    /// OpenMenu sets this to true and CloseMenu sets it back to false.
    /// </summary>
    protected bool IsMenuDisabled { get; private set; }
    protected MudMenu Menu { get; set; } = null!;

    /// <summary>
    /// Holds the filtered lines of all stores from the latest refresh, flattened into one list; it
    /// is null until the first refresh finishes.
    /// </summary>
    public List<ProvidersProductLines>? ProviderProductLines { get; private set; }
    
    /// <summary>
    /// Refresh replaces this list with new models, so a row's IsShow set through SetIsShow does not
    /// carry over to the next refresh.
    /// </summary>
    public List<WebSiteModel> WebSites { get; set; }
    
    /// <summary>
    /// Fires every 60,000 ms, which is 60 seconds; it is started only after the first load.
    /// </summary>
    private System.Timers.Timer _refreshTimer = new System.Timers.Timer(60000);
    
    protected override async Task OnInitializedAsync()
    {
        // The first load is awaited before the timer starts, so the first timed refresh comes 60
        // seconds after it.
        await RefreshAsync();
        //установка значений таймера
        _refreshTimer.Elapsed += (s, e) => InvokeAsync(RefreshAsync);
        _refreshTimer.Start();

        await StateHasChangedAsync();
    }

    protected async Task RefreshAsync()
    {
        // ToList starts every store lookup before anything is awaited, so the lookups run at the
        // same time.
        var providerProductLinesTasks = StoreIds.Select(x => GetProviderProductLinesAsync(x)).ToList();
        await Task.WhenAll(providerProductLinesTasks);
        // After WhenAll every task has finished, so Result does not block. A failed store
        // contributes an empty list because GetProviderProductLinesAsync catches its own errors.
        ProviderProductLines = providerProductLinesTasks.SelectMany(task => task.Result).ToList();
        // Unlike the product-line lookups, the status requests are sent one at a time.
        await GetWebSiteStatus(ProviderProductLines);
        await StateHasChangedAsync();
    } 

    protected async Task GetWebSiteStatus(List<ProvidersProductLines> providerProductLinesList)
    {
        List<StoreStatus> webSitesStatusList = new List<StoreStatus>();
        foreach (var e in providerProductLinesList)
        {
            // The status is looked up by the ExternalStoreId in the product line's metadata, not
            // by the StoreIds entry.
            var response = await SscApiClient.Stores.GetStatusAsync(Guid.Parse(e.MetaData["ExternalStoreId"]));
            // An unsuccessful response is dropped without any message, so that store gets no row.
            if (response.Success)
            {
                webSitesStatusList.Add(response.Content);
            }
        }
        // Closed and temporarily closed both show as Close. For example, Closed=false with
        // TempClosed=true gives Close, and only false/false gives Open.
        WebSites = webSitesStatusList.Select(s => new WebSiteModel
        {
            StoreId = s.StoreId,
            StoreName = s.StoreName,
            Status = s.Closed || s.TempClosed 
                ? WebSiteStatus.Close
                : WebSiteStatus.Open,
            DeliveryActive = s.DeliveryActive,
            TakeOutActive = s.TakeOutActive
        }).ToList();
    }

    protected async Task OpenMenu()
    {
        IsMenuDisabled = true;
        await StateHasChangedAsync();
    }

    protected async Task CloseMenu()
    {
        // The menu is closed first, and only then is it enabled again.
        await Menu.CloseMenuAsync();
        IsMenuDisabled = false;
        await StateHasChangedAsync();
    }

    /// <summary>
    /// The other action methods follow the same pattern. A refresh happens only after success, and
    /// an exception skips the snackbar and the refresh.
    /// </summary>
    protected async Task OpenAsync(Guid storeId)
    {
        try
        {
            var result = await SscApiClient.Stores.Settings.SetStoreOpenAsync(storeId);
            if (result.Success)
            {
                Snackbar.Add(L["DalleRio.Web.Components.Store.Setting.WebSite.Open.Process.Success"], Severity.Success);
                await RefreshAsync();
            }
            else
            {
                Snackbar.Add(L["DalleRio.Web.Components.Store.Setting.WebSite.Process.Error"], Severity.Success);
            }
        }
        catch (Exception e)
        {
            ErrorHandler.ProcessError(e);
            return;
        }
    }

    protected async Task CloseAsync(Guid storeId)
    {
        try
        {
            // Escape and backdrop clicks cannot dismiss the dialog, so it ends only through its
            // close button or its own result.
            var options = new DialogOptions()
            {
                CloseButton = true,
                CloseOnEscapeKey = false,
                DisableBackdropClick = true
            };
            
            // The awaited Result completes only when the dialog closes.
            var dialog = await DialogService.Show<WebSiteCloseReasonDialog>(string.Empty, options).Result;

            if (dialog.Canceled)
            {
                return;
            }
            
            // The dialog's Data is cast straight to string to get the close reason.
            string reason = (string)dialog.Data;
            var result = await SscApiClient.Stores.Settings.SetStoreClosedAsync(storeId, reason);
            if (result.Success)
            {
                Snackbar.Add(L["DalleRio.Web.Components.Store.Setting.WebSite.Close.Process.Success"], Severity.Success);
                await RefreshAsync();
            }
            else
            {
                Snackbar.Add(L["DalleRio.Web.Components.Store.Setting.WebSite.Process.Error"], Severity.Success);
            }
        }
        catch (Exception e)
        {
            ErrorHandler.ProcessError(e);
            return;
        }
    }
    /// <summary>
    /// Unlike CloseAsync, this method sends no reason and shows no dialog.
    /// </summary>
    protected async Task TempCloseAsync(Guid storeId)
    {
        try
        {
            var result = await SscApiClient.Stores.Settings.SetStoreTempClosedAsync(storeId); 
            if (result.Success)
            {
                Snackbar.Add(L["DalleRio.Web.Components.Store.Setting.WebSite.TempClose.Process.Success"], Severity.Success);
                await RefreshAsync();
            }
            else
            {
                Snackbar.Add(L["DalleRio.Web.Components.Store.Setting.WebSite.Process.Error"], Severity.Success);
            }
        }
        catch (Exception e)
        {
            ErrorHandler.ProcessError(e);
            return;
        }
    }

    /// <summary>
    /// This method and the three after it switch delivery or take-out off or on for one store,
    /// using the OpenAsync pattern.
    /// </summary>
    protected async Task DeactivateDeliveryAsync(Guid storeId)
    {
        try
        {
            var result = await SscApiClient.Stores.Settings.DeactivateDeliveryAsync(storeId);
            if (result.Success)
            {
                Snackbar.Add(L["DalleRio.Web.Components.Store.Setting.WebSite.DisableDelivery.Process.Success"], Severity.Success);
                await RefreshAsync();
            }
            else
            {
                Snackbar.Add(L["DalleRio.Web.Components.Store.Setting.WebSite.Process.Error"], Severity.Success);
            }
        }
        catch (Exception e)
        {
            ErrorHandler.ProcessError(e);
            return;
        }
    }

    protected async Task DeactivateTakeOutAsync(Guid storeId)
    {
        try
        {
            var result = await SscApiClient.Stores.Settings.DeactivateTakeOutAsync(storeId);
            if (result.Success)
            {
                Snackbar.Add(L["DalleRio.Web.Components.Store.Setting.WebSite.DisableTakeOut.Process.Success"], Severity.Success);
                await RefreshAsync();
            }
            else
            {
                Snackbar.Add(L["DalleRio.Web.Components.Store.Setting.WebSite.Process.Error"], Severity.Success);
            }
        }
        catch (Exception e)
        {
            ErrorHandler.ProcessError(e);
            return;
        }
    }

    protected async Task ActivateDeliveryAsync(Guid storeId)
    {
        try
        {
            var result = await SscApiClient.Stores.Settings.ActivateDeliveryAsync(storeId);
            if (result.Success)
            {
                Snackbar.Add(L["DalleRio.Web.Components.Store.Setting.WebSite.EnableDelivery.Process.Success"], Severity.Success);
                await RefreshAsync();
            }
            else
            {
                Snackbar.Add(L["DalleRio.Web.Components.Store.Setting.WebSite.Process.Error"], Severity.Success);
            }
        }
        catch (Exception e)
        {
            ErrorHandler.ProcessError(e);
            return;
        }
    }

    protected async Task ActivateTakeOutAsync(Guid storeId)
    {
        try
        {
            var result = await SscApiClient.Stores.Settings.ActivateTakeOutAsync(storeId);
            if (result.Success)
            {
                Snackbar.Add(L["DalleRio.Web.Components.Store.Setting.WebSite.EnableTakeOut.Process.Success"], Severity.Success);
                await RefreshAsync();
            }
            else
            {
                Snackbar.Add(L["DalleRio.Web.Components.Store.Setting.WebSite.Process.Error"], Severity.Success);
            }
        }
        catch (Exception e)
        {
            ErrorHandler.ProcessError(e);
            return;
        }
    }

    /// <summary>
    /// Returns an empty list on error, so one failing store does not fault the Task.WhenAll in
    /// RefreshAsync.
    /// </summary>
    public async Task<List<ProvidersProductLines>> GetProviderProductLinesAsync(Guid storeId)
    {
        try
        {
            // Keeps only entries whose ClientIdentifier equals 6.
            var result = (await ProvidersProductLinesProvider.GetAsync(storeId))
                .Where(x => x.ClientIdentifier == 6).ToList();
            return result;
        }
        catch (Exception e)
        {
            ErrorHandler.ProcessError(e);
            return new List<ProvidersProductLines>();
        }
    }

    /// <summary>
    /// Flips the row's IsShow and re-renders straight away.
    /// </summary>
    protected void SetIsShow(WebSiteModel webSiteModel)
    {
        webSiteModel.IsShow = !webSiteModel.IsShow;
        StateHasChanged();
    }
    
    public override void Dispose()
    {
        // The timer is stopped before it is disposed, so no further Elapsed ticks queue a refresh.
        _refreshTimer.Stop();
        _refreshTimer.Dispose();
        _refreshTimer = null;
        GC.SuppressFinalize(this);
        base.Dispose();
    }

    protected string GetStatusText(WebSiteStatus status)
    {
        // The key is built from the enum member name, so WebSiteStatus.Close gives
        // "DalleRio.Web.Components.Store.Setting.WebSite.Status.Close".
        var key = $"DalleRio.Web.Components.Store.Setting.WebSite.Status.{status}";
        return L[key]!;
    }
}
