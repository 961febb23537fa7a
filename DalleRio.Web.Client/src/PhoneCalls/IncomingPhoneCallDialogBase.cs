/*
 * Shows a dialog listing a store's unhandled phone calls, oldest first. On init it resolves the
 * store id, subscribes to phone-call created and updated events that reload the list, then loads
 * it once. The opener gets either the chosen call as the dialog result or a cancel.
 */
using DalleRio.Application;
using DalleRio.Application.Client.Components.Modals;
using DalleRio.Web.Domain.Models.Resources;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.PhoneCalls;

public class IncomingPhoneCallDialogBase : WebPageComponentBase
{
    [CascadingParameter]
    private MudDialogInstance MudDialog { get; set; } = null!;
    [Parameter]
    public PhoneCall IncomingPhoneCall { get; set; } = null!;
    private Guid? StoreId { get; set; }

    protected override async Task OnInitializedAsync()
    {
        try
        {
            IsLoading = true;
            StoreId = await CurrentStoreProvider.GetStoreIdAsync();
            AddEventHandler("phone-call.created", async e =>
            {
                await LoadData();
            });
            AddEventHandler("phone-call.updated", async e =>
            {
                await LoadData();
                // After an update, such as the last open call being marked handled, an empty
                // reload makes the dialog cancel itself.
                if(UnhandledPhoneCalls.IsEmpty())
                    MudDialog.Cancel();
            });
            await LoadData();
            IsLoading = false;
        }
        catch (Exception e)
        {
            ErrorHandler.ProcessError(e);
        }
    }

    private async Task LoadData()
    {
        if (StoreId.HasValue)
        {
            var result = await WebApiClient.Stores.PhoneCalls.GetAsync(StoreId.Value,
                                                     q => q
                                                         .Where(p => !p.IsHandled)
                                                         .OrderBy(p => p.CreatedAt));
            if (result.Success)
            {
                // If the request fails, the previous list is kept, but the view is still redrawn.
                UnhandledPhoneCalls = result.Content.ToList();
            }
            await StateHasChangedAsync();
        }
    }

    protected List<PhoneCall> UnhandledPhoneCalls { get; set; } = new List<PhoneCall>();
    protected int VisibleRecordCount { get; set; } = 1;

    protected void CreateOrder(PhoneCall phoneCall)
    {
        // The selected call becomes the dialog result for whoever opened the dialog.
        MudDialog.Close<PhoneCall>(phoneCall);
    }

    protected void LoadOneMore()
    {
        // Reveals one more call but never goes past the end of the list: with 3 calls, a count of
        // 2 becomes 3 and 3 stays 3.
        VisibleRecordCount = VisibleRecordCount < UnhandledPhoneCalls.Count ? VisibleRecordCount + 1 : VisibleRecordCount;
    }

    protected void Close()
    {
        MudDialog.Cancel();
    }
}
