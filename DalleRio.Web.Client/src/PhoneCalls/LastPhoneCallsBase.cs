/*
 * Keeps a menu of the store's phone calls from the last six hours, loaded PageSize at a time. Init
 * appends a first page, then subscribes to created and updated events, which refetch from the
 * start everything already shown. Open clears the list and loads the first page again. Choosing a
 * call hands it to the orders page and navigates there, after a confirmation if the call was
 * already handled.
 */
using DalleRio.Application.Client.Components.Modals;
using DalleRio.Web.Domain.Models.Resources;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.PhoneCalls;

public class LastPhoneCallsBase : WebPageComponentBase
{
    public MudMenu Menu = null!;
    protected Guid? StoreId { get; set; }

    protected override async Task OnInitializedAsync()
    {
        StoreId = await CurrentStoreProvider.GetStoreIdAsync();
        // Without a store id, nothing loads and no event handlers are registered.
        if (StoreId != null)
        {
            await LoadPhoneCalls(false);
            AddEventHandler("phone-call.created", async e => await LoadPhoneCalls(true));
            AddEventHandler("phone-call.updated", async e => await LoadPhoneCalls(true));
        }
    }

    protected async Task LoadPhoneCalls(bool refresh)
    {
        try
        {
            IsFetchingLastPhoneCalls = true;

            if (StoreId.HasValue)
            {
                // A page load appends the next PageSize items after those already shown; a refresh
                // refetches the number already shown, but at least PageSize, from the start, e.g.
                // 10 loaded gives skip 0, take 10.
                int skip = refresh ? 0 : LastPhoneCalls.Count;
                // When nothing is loaded yet a refresh still takes PageSize items, so new calls
                // appear in an empty list.
                int take = refresh ? Math.Max(LastPhoneCalls.Count, PageSize) : PageSize;
                var result = await WebApiClient.Stores.PhoneCalls.GetAsync(StoreId.Value,
                    q => q
                        .Where(x => x.CreatedAt >= DateTime.UtcNow.AddHours(-6))
                        .Skip(skip)
                        .Take(take)
                    );
                if (result.Success)
                {
                    if (refresh)
                    {
                        // The list is cleared only after a successful fetch, so a failed refresh
                        // leaves the old calls visible.
                        LastPhoneCalls.Clear();
                    }
                    LastPhoneCalls.AddRange(result.Content.ToList());
                }
            }
        }
        catch (Exception e)
        {
            ErrorHandler.ProcessError(e);
        }
        finally
        {
            // This runs after success, failure or a missing store id, so the busy flag is cleared
            // and the view redrawn every time.
            IsFetchingLastPhoneCalls = false;
            await StateHasChangedAsync();
        }
    }

    protected async void CreateOrder(PhoneCall phoneCall)
    {
        Menu.CloseMenu();
        // Only handled calls need confirmation. The prompt ignores Escape and backdrop clicks, so
        // the user must answer it.
        if (phoneCall.IsHandled)
        {
            var options = new DialogOptions { MaxWidth = MaxWidth.ExtraSmall, NoHeader = false, FullWidth = false, CloseButton = false, CloseOnEscapeKey = false, DisableBackdropClick = true};
            var parameters = new DialogParameters
            {
                { "Message", L["DalleRio.Web.Client.Pages.PhoneCalls.LastPhoneCalls.CopyHandledCallConfirmMessage"].Value }
            };
            var result = await DialogService.Show<YesNoPrompt>(L["DalleRio.Web.Client.Pages.PhoneCalls.LastPhoneCalls.CopyHandledCallConfirmHeader"], parameters, options).Result;

            if (result!.Canceled)
                return;
        }
        // The call is handed over through a member of the orders base type, which is set before
        // navigating to the orders route.
        Order.OrdersBase.IncomingPhoneCall = phoneCall;
        var url = NavigationManager.ToAbsoluteUri("orders").ToString();
        NavigationManager.NavigateTo(url, false);
    }

    protected bool IsFetchingLastPhoneCalls { get; set; } = true;
    protected int PageSize { get; set; } = 5;

    protected async void Open()
    {
        LastPhoneCalls.Clear();
        await LoadPhoneCalls(false);
    }

    protected void Close()
    {
        Menu.CloseMenu();
    }
    protected List<PhoneCall> LastPhoneCalls { get; set; } = new List<PhoneCall>();
}
