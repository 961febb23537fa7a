/*
 * Shows a store's day closures and lets the user download each closure's generated reports or ask
 * the server to regenerate them. When parameters are set, it first obtains an API client for the
 * organisation and then loads the store's closures with it. The download and regeneration actions
 * reuse that same client. The table computes each closure's start date from the closure with the
 * next lower sequence.
 */
using DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Clients;
using DalleRio.Application.Client.Components.Modals;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Client.Services;
using DalleRio.Web.Clients;
using DalleRio.Web.Domain.Models;
using DalleRio.Web.Domain.Models.DayClosures;
using DalleRio.Web.Domain.Models.Resources;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using MudBlazor;

namespace DalleRio.Web.Components.Store.DayClosures;

public class DayClosuresBase : MudComponentBase
{
    /// <summary>
    /// Each value selects one report file name in DownloadReport.
    /// </summary>
    protected enum DayClosureReportTypes
    {
        CashStatements,
        PaymentsOverview,
        ZReport,
        WorkedShifts
    }

    [Inject] private IWebApiClientProvider WebApiClientProvider { get; set; } = null!;
    [Inject] private IJSRuntime JSRuntime { get; set; } = null!;
    [Inject] private IVerifyWithPinService VerifyWithPinService { get; set; } = null!;
    
    [Parameter] public Guid OrganisationId { get; set; }
    [Parameter] public Guid StoreId { get; set; } = Guid.Empty;
    [Parameter] public string? GridHeight { get; set; }
    
    private IWebApiClient _webApiClient { get; set; } = null!;
    
    protected IEnumerable<Web.Domain.Models.Resources.DayClosure> DayClosures { get; set; } = null!;

    /// <summary>
    /// Raw-data regeneration is offered only to users holding the system user-management claim.
    /// </summary>
    protected bool CanRegenerateRawData =>
        AuthorizationControl(ApplicationClaims.System.User.ManageDalleRioUser);

    #region Lifecycle Methods
    /// <summary>
    /// The client is fetched before the refresh because RefreshAsync calls through it. With an
    /// empty StoreId nothing is loaded and DayClosures stays unassigned.
    /// </summary>
    protected override async Task OnParametersSetAsync()
    {
        if (OrganisationId != Guid.Empty)
            _webApiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);
        
        if (StoreId != Guid.Empty)
            await RefreshAsync();
    }

    /// <summary>
    /// IsLoading brackets the request. On failure the previous DayClosures value is kept and the
    /// error goes to ErrorHandler.
    /// </summary>
    private async Task RefreshAsync()
    {
        IsLoading = true;
        
        var response = await _webApiClient.Stores.DayClosures.GetAsync(StoreId);
        if (response.Success)
        {
            DayClosures = response.Content!;
        }
        else
        {
            ErrorHandler.ProcessError(new InvalidOperationException("The day closures could not be loaded."));
        }

        IsLoading = false;
    }
    #endregion
    
    #region Mud Table
    /// <summary>
    /// A closure's start is the CreatedAt of the closure with the highest lower sequence. With
    /// sequences 1, 4 and 5, closure 5 starts at 4's CreatedAt and closure 4 at 1's. The lowest
    /// sequence gets null.
    /// </summary>
    protected DateTime? GetDayClosureStartDate(Web.Domain.Models.Resources.DayClosure dayClosure) =>
        DayClosures
            .Where(x => x.Sequence < dayClosure.Sequence)
            .OrderByDescending(x => x.Sequence)
            .FirstOrDefault()
            ?.CreatedAt;
    #endregion

    #region Actions
    protected async Task DownloadReport(int sequence, DayClosureReportTypes reportType)
    {
        // An enum value without a mapping throws before any request is made.
        var fileName = reportType switch
        {
            DayClosureReportTypes.ZReport =>
                $"{DayClosureCommons.GeneratedZReportFileName()}.{DayClosureCommons.GeneratedReportFileExtension()}",
            DayClosureReportTypes.PaymentsOverview =>
                $"{DayClosureCommons.GeneratedPaymentsOverviewReportFileName()}.{DayClosureCommons.GeneratedReportFileExtension()}",
            DayClosureReportTypes.WorkedShifts =>
                $"{DayClosureCommons.GeneratedWorkedShiftsReportFileName()}.{DayClosureCommons.GeneratedReportFileExtension()}",
            DayClosureReportTypes.CashStatements =>
                $"{DayClosureCommons.GeneratedCashStatementsReportFileName()}.{DayClosureCommons.GeneratedReportFileExtension()}",
            _ => throw new ArgumentOutOfRangeException(nameof(reportType), reportType, null)
        };

        // The localized name is used only for the saved file. For sequence 7 it is the localized
        // "DayClosure" text, then "-7-", then the report file name.
        var localizedFileName = $"{L["DayClosure"].Value}-{sequence}-{fileName}";
        
        // The storage path uses the unlocalized file name, keyed by organisation, store and
        // closure sequence.
        var path = $"/organisations/{OrganisationId}/stores/{StoreId}/dayclosures/{sequence}/reports/{fileName}";
        
        var response = await _webApiClient.CdnStorages
            .GetAsByteArrayAsync(
                path,
                Application.Common.BunnyCdn.StorageAccessTypes.ReadOnly);
        
        // A failed fetch ends silently, with no download and no message.
        if (response.Success)
        {
            // The bytes are wrapped in a stream reference so the browser-side
            // downloadFileFromStream function can read them and save them under the localized
            // name.
            await JSRuntime.InvokeVoidAsync(
                "downloadFileFromStream", 
                localizedFileName, 
                new DotNetStreamReference(new MemoryStream(response.Content!)));
        }
    }

    protected async Task RegenerateReports(Web.Domain.Models.Resources.DayClosure dayClosure)
    {
        var modalResult = await YesNoPromptBase.ShowDialogAsync(
            DialogService,
            L["DalleRio.Web.Components.Store.DayClosures.DayClosures.ConfirmRegenerateReports.Title"],
            L["DalleRio.Web.Components.Store.DayClosures.DayClosures.ConfirmRegenerateReports.Message"]);

        // Cancelling the confirmation returns before any server call.
        if(modalResult.Canceled)
            return;
        
        await _webApiClient.Stores.DayClosures.Actions.RegenerateReports(StoreId, dayClosure);
        
        // The snackbar only says that regeneration has started.
        Snackbar.Add(L["DalleRio.Web.Components.Store.DayClosures.DayClosures.RegenerateReports.Started"], Severity.Info);
    }

    protected async Task RegenerateRawData(Web.Domain.Models.Resources.DayClosure dayClosure)
    {
        var canceled = (await YesNoPromptBase.ShowDialogAsync(
            DialogService,
            L["DalleRio.Web.Components.Store.DayClosures.DayClosures.ConfirmRegenerateRawData.Title"],
            L["DalleRio.Web.Components.Store.DayClosures.DayClosures.ConfirmRegenerateRawData.Message"])).Canceled;

        // The PIN check runs only after the dialog is confirmed. The user must pass both steps, or
        // the method returns without calling the server.
        if (!canceled)
            canceled = !await VerifyWithPinService.VerifyAsync();
        
        if(canceled)
            return;
        
        await _webApiClient.Stores.DayClosures.Actions.RegenerateRawData(StoreId, dayClosure);
        
        Snackbar.Add(L["DalleRio.Web.Components.Store.DayClosures.DayClosures.RegenerateRawData.Started"], Severity.Info);
    }
    #endregion
}
