/*
 * Lists the customers of the currently selected store in a Blazor page and lets the user activate,
 * deactivate or open each one. OnInitializedAsync registers a refresh for store-selection events
 * and loads the sales channels, then the first render calls RefreshAsync to fetch customers and
 * set the loading, no-data, breadcrumb and store-terminating state. SetActive, SetInActive and
 * ViewCustomer call the API or a dialog and rerun RefreshAsync when something changed. Errors in
 * these flows go to ErrorHandler instead of propagating.
 */
using DalleRio.Application.Client.Components.Loading;
using DalleRio.Application.Client.Components.Loading.Models;
using DalleRio.Application.Events;
using DalleRio.Application.Extensions;
using DalleRio.Web.Clients;
using DalleRio.Web.Client.Pages.Order;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Resources.Order;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Customer;

public class CustomersBase : WebPageComponentBase
{
    private readonly Guid _eventHandlerId = Guid.NewGuid();
    private IEnumerable<Web.Domain.Models.Resources.Order.Customer> _customers = new List<Web.Domain.Models.Resources.Order.Customer>();
    public bool IsButtonProcess = false;
    public Guid? StoreId { get; private set; }
    public bool IsCheckedActiveButton { get; set; } = true;

    public bool IsShowFilter { get; set; } = false;
    /// <summary>
    /// Recomputed on every access: keeps customers whose Active flag equals the toggle, and applies
    /// the search only from three characters on. For example, "ab" shows every active customer,
    /// while "abc" keeps those whose name, phone or email, or any non-null company, street, zip or
    /// city, contains it case-insensitively in the current culture.
    /// </summary>
    public IEnumerable<Web.Domain.Models.Resources.Order.Customer> FilteredCustomers =>
        _customers
            .Where(x => x.Active == IsCheckedActiveButton)
            .WhereIf(
                SearchTerm.Length >= 3,
                i => (i.Name.Contains(SearchTerm, StringComparison.CurrentCultureIgnoreCase) ||
                      i.PhoneNumber.Contains(SearchTerm, StringComparison.CurrentCultureIgnoreCase) ||
                      i.EmailAddress.Contains(SearchTerm, StringComparison.CurrentCultureIgnoreCase) ||
                      (i.Company is not null && i.Company.Contains(SearchTerm, StringComparison.CurrentCultureIgnoreCase)) ||
                      (i.Street is not null && i.Street.Contains(SearchTerm, StringComparison.CurrentCultureIgnoreCase)) ||
                      (i.ZipCode is not null && i.ZipCode.Contains(SearchTerm, StringComparison.CurrentCultureIgnoreCase)) ||
                      (i.City is not null && i.City.Contains(SearchTerm, StringComparison.CurrentCultureIgnoreCase))))
            .ToList();

    protected bool IsStoreOnTerminating { get; set; }
    /// <summary>
    /// The toggle starts at true, so reset is offered only while inactive customers are shown.
    /// </summary>
    public bool CanReset => IsCheckedActiveButton != true;

    public string SearchTerm { get; set; } = "";

    protected IEnumerable<SalesChannel> SalesChannels { get; set; }

    public LoadingIndicatorSettings LoadingIndicatorSettings { get; set; } = new();

    protected string SalesChannelName(Guid salesChannelId)
	{
	    // Returns an empty string when channels are not loaded yet or the id is unknown;
	    // SingleOrDefault throws if two channels share the id.
	    return SalesChannels?.SingleOrDefault(p => p.Id == salesChannelId)?.Name ?? "";
	}

	/// <summary>
	/// Loading starts after the first render, so the page can show the loading indicator while the
	/// request runs.
	/// </summary>
	protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            await RefreshAsync();
        }
    }

    protected override async Task OnInitializedAsync()
    {
        // The event payload is ignored; any store selection reloads the list for whatever store is
        // current then.
        AddEventHandler(
            ClientEventRoutingKeys.User.Store.Selected,
            async _ => await RefreshAsync());

        var response = await WebApiClient.SalesChannels.GetAsync();
        if (response.Success)
        {
            SalesChannels = response.Content;
        }
    }

    public async Task RefreshAsync()
    {
        try
        {
            LoadingIndicatorSettings.IsLoading = true;
            await InvokeAsync(StateHasChanged);

            // Kept on the instance because SetActive and SetInActive need it; with no store the
            // page shows the no-data state.
            StoreId = await CurrentStoreProvider.GetStoreIdAsync();
            if (StoreId != null)
            {
                var response = await WebApiClient.Stores.Customers.GetAsync(StoreId!.Value);
                if (response.Success)
                {
                    // Customers without a name or phone number are dropped. The Where is lazy, so
                    // this filter reruns each time FilteredCustomers is read. On a failed response
                    // the previous list and IsNoData stay unchanged.
                    _customers = response.Content.Where(x => !string.IsNullOrEmpty(x.Name) && !string.IsNullOrEmpty(x.PhoneNumber));
                    LoadingIndicatorSettings.IsNoData = _customers.IsEmpty<Web.Domain.Models.Resources.Order.Customer>();
                }
            }
            else
            {
                LoadingIndicatorSettings.IsNoData = true;
            }

            LoadingIndicatorSettings.IsLoading = false;
            await SetBreadcrumbsAsync(new BreadcrumbItem[]
            {
                new BreadcrumbItem(L["DalleRio.Web.Client.Pages.Customer.Customers.BreadCrumb"], null, true),
            });
            IsStoreOnTerminating = await base.IsStoreOnTerminating();

            await InvokeAsync(StateHasChanged);
        }
        catch (Exception ex)
        {
            ErrorHandler.ProcessError(ex);
        }
    }

    public async Task SetInActive(Web.Domain.Models.Resources.Order.Customer customer)
    {
        try
        {
            // With no store chosen the call returns silently, without a message or refresh.
            if (StoreId == null) return;

            LoadingIndicatorSettings.IsLoading = true;
            var response = await WebApiClient.Stores.Customers.Actions.InActive(StoreId.Value, customer.Id);
            if (response.Success)
            {
                LoadingIndicatorSettings.IsLoading = false;
                Snackbar.Add(L["DalleRio.Web.Client.Pages.Customer.Customers.CustomerDeactived"], Severity.Success);
                // Updates the passed instance, then RefreshAsync replaces the whole list with
                // fresh data from the API.
                customer.SetCustomerInactive();
                await RefreshAsync();
            }
            else
            {
                LoadingIndicatorSettings.IsLoading = false;
                Snackbar.Add(L["DalleRio.Web.Client.Pages.Customer.Customers.CouldntSetCustomerInactive"], Severity.Error);
            }

            await InvokeAsync(StateHasChanged);
        }
        catch (Exception ex)
        {
            ErrorHandler.ProcessError(ex);
        }
    }

    /// <summary>
    /// Same flow as SetInActive but using the Active action and its own messages.
    /// </summary>
    public async Task SetActive(Web.Domain.Models.Resources.Order.Customer customer)
    {
        try
        {
            if (StoreId == null) return;

            LoadingIndicatorSettings.IsLoading = true;
            var response = await WebApiClient.Stores.Customers.Actions.Active(StoreId.Value, customer.Id);
            if (response.Success)
            {
                LoadingIndicatorSettings.IsLoading = false;
                Snackbar.Add(L["DalleRio.Web.Client.Pages.Customer.Customers.CustomerActived"], Severity.Success);
                customer.SetCustomerActive();
                await RefreshAsync();
            }
            else
            {
                LoadingIndicatorSettings.IsLoading = false;
                Snackbar.Add(L["DalleRio.Web.Client.Pages.Customer.Customers.CouldntSetCustomerActive"], Severity.Error);
            }

            await InvokeAsync(StateHasChanged);
        }
        catch (Exception ex)
        {
            ErrorHandler.ProcessError(ex);
        }
    }

    public async Task ViewCustomer(Web.Domain.Models.Resources.Order.Customer customer)
    {
        try
        {
            var result = await CustomerBase.ShowDialogAsync(L["DalleRio.Web.Client.Pages.Customer.CustomerDetails"], DialogService, customer.Id);
            // A cancelled dialog leaves the page as it is, without a refresh.
            if (!result.Canceled)
            {
                if (result.Data is CustomerDialogResult customerResult)
                {
                    // A requested order-id copy is handed to the orders page through
                    // OrdersBase.CopyOrderId before navigating there, and the refresh is skipped
                    // because the page is left.
                    if (customerResult.CopyExternalOrderId != null)
                    {
                        OrdersBase.CopyOrderId = customerResult.CopyExternalOrderId.Value;
                        var url = NavigationManager.ToAbsoluteUri("orders").ToString();
                        NavigationManager.NavigateTo(url, false);
                        return;
                    }
                }
                await RefreshAsync();
            }
        }
        catch (Exception ex)
        {
            ErrorHandler.ProcessError(ex);
        }
    }

    /// <summary>
    /// Removes the event handler registered under _eventHandlerId before the base disposal runs.
    /// </summary>
    public override void Dispose()
    {
        EventService.RemoveEventHandler(_eventHandlerId);
        GC.SuppressFinalize(this);
        base.Dispose();
    }

    public void ShowFilterStatus()
    {
        // Only flips the flag; the markup decides what the filter panel shows.
        IsShowFilter = !IsShowFilter;
    }
}
