/*
 * Code-behind for a customer dialog. It loads one customer, their orders and their internal
 * remarks for the current store. It also lets the user edit and save the customer, toggle whether
 * the customer is active, add remarks and pick an order to copy. GetCustomerAsync is the single
 * load path: it resolves StoreId first, and the order and remark loaders rely on that value being
 * set. Save, status and remark actions set IsSaveProcess, which OnClose turns into an Ok result so
 * the opener can tell something changed. Choosing an order to copy closes the dialog with that
 * order's id instead. ShowDialogAsync is the static entry point that opens the page as a MudBlazor
 * dialog.
 */
using DalleRio.Application.Client.Components.Loading.Models;
using DalleRio.Application.Clients;
using DalleRio.Application.Client.Components.Modals;
using DalleRio.Web.Clients.Stores.Customers;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DalleRio.Application.Extensions;

namespace DalleRio.Web.Client.Pages.Customer;

public class CustomerBase : WebPageComponentBase
{
    /// <summary>
    /// Set by ShowDialogAsync and used as the customer id for the customer, order and remark
    /// requests.
    /// </summary>
    [Parameter] public Guid CustomerId { get; set; }
    [CascadingParameter] private MudDialogInstance MudDialog { get; set; }
    /// <summary>
    /// EditMode is turned on by OnEdit and off by OnCancelEdit.
    /// </summary>
    public bool EditMode = false;
    /// <summary>
    /// Becomes true once any save, status change or remark add succeeds, and decides in OnClose
    /// whether the dialog ends with Ok or Cancel.
    /// </summary>
    public bool IsSaveProcess = false;
    public bool IsActive = false;
    public bool IsExpandedAdditionalInformation = false;

    /// <summary>
    /// True while HandleValidSubmit runs. It is reset in that method's finally block, so it also
    /// clears after an early validation return or an exception.
    /// </summary>
    public bool IsButtonProcess = false;

    public Domain.Models.Resources.Order.Customer Customer { get; set; }
    /// <summary>
    /// Builds a new list from the loaded orders on each read; no filtering is applied.
    /// </summary>
    public IEnumerable<CustomerOrderListViewModel> FilteredCustomerOrders => _customerOrders.ToList();
    /// <summary>
    /// Null when the current store can't be resolved; the load and action methods then skip their
    /// API calls.
    /// </summary>
    public Guid? StoreId { get; private set; }
    protected MudTabs? Tabs { get; set; }
    protected MudTabPanel? OrderHistoryTab { get; set; }
    public LoadingIndicatorSettings LoadingIndicatorSettings { get; set; } = new LoadingIndicatorSettings();
    /// <summary>
    /// Text of the remark being typed. AddCustomerInternalRemark sends it and clears it after a
    /// successful add.
    /// </summary>
    public string InternalRemarks { get; set; }
    public IEnumerable<CustomerInternalRemarkListViewModel> CustomerInternalRemarks = new List<CustomerInternalRemarkListViewModel>();
    /// <summary>
    /// Makes the jump to the order history tab happen only once, so later renders don't pull the
    /// user back to it.
    /// </summary>
    private bool _orderTabActivated = false;
    private IEnumerable<CustomerOrderListViewModel> _customerOrders = new List<CustomerOrderListViewModel>();

    protected override async Task OnInitializedAsync()
    {
        IsLoading = false;
        await GetCustomerAsync();
        IsLoading = true;
        await StateHasChangedAsync();
    }

    protected override Task OnAfterRenderAsync(bool firstRender)
    {
        // Acts only on renders after the first. When the address ends with /orders, the order
        // history tab is selected once, and Tabs must hold its component reference by then.
        if (!firstRender && NavigationManager.Uri.EndsWith("/orders") && !_orderTabActivated)
        {
            Tabs!.ActivatePanel(OrderHistoryTab, false);
            _orderTabActivated = true;
        }

        return Task.CompletedTask;
    }

    /// <summary>
    /// Resolves the store, then fetches the customer, the orders and the remarks in sequence. A
    /// failed customer request leaves Customer at its previous value, which is null on first load,
    /// while orders and remarks are still fetched. With no store, nothing is loaded.
    /// </summary>
    private async Task GetCustomerAsync()
    {
        StoreId = await CurrentStoreProvider.GetStoreIdAsync();
        if (StoreId.HasValue)
        {

            var responseCustomer = await WebApiClient.Stores.Customers.GetAsync(StoreId.Value, CustomerId);

            if (responseCustomer.Success)
            {
                Customer = responseCustomer.Content!;
            }

            await GetCustomerOrdersAsync();
            await GetCustomerInternalRemarks();
        }
    }

    /// <summary>
    /// Checks the name, then that a phone number is present, then the phone length, then that an
    /// email is present. It stops at the first failure with a warning. Example: a 16-character
    /// phone number passes the presence check, fails the length check, and nothing is sent.
    /// </summary>
    public async Task HandleValidSubmit()
    {
        try
        {
            IsButtonProcess = true;
            if (Customer.Name.IsNullOrEmpty())
            {
                Snackbar.Add(L["DalleRio.Web.Client.Pages.Customer.InvalidName"], Severity.Warning);
                return;
            }

            if (string.IsNullOrEmpty(Customer.PhoneNumber))
            {
                Snackbar.Add(L["DalleRio.Web.Client.Pages.Customer.InvalidPhoneNumber"], Severity.Warning);
                return;
            }

            if (Customer.PhoneNumber.Length > 15)
            {
                Snackbar.Add(L["DalleRio.Web.Client.Pages.Customer.InvalidPhoneNumber"], Severity.Warning);
                return;
            }

            if (string.IsNullOrEmpty(Customer.EmailAddress))
            {
                Snackbar.Add(L["DalleRio.Web.Client.Pages.Customer.InvalidEmailAddress"], Severity.Warning);
                return;
            }

            // The name is trimmed only after validation, just before the update request.
            Customer.Name = Customer.Name.Trim();

            if (StoreId.HasValue)
            {

                // The number is reformatted with the current store's country field after the
                // length check, so the 15-character limit applies to the raw input.
                Customer.PhoneNumber = PhoneNumberExtensions.FormatPhoneNumber(
                    Customer.PhoneNumber,
                    await GetISOCountryFieldByCurrentStoreAsync());

                var response = await WebApiClient.Stores.Customers.UpdateAsync(StoreId.Value, Customer);
                if (response.Success)
                {
                    Snackbar.Add(L["DalleRio.Web.Client.Pages.Customer.CustomerUpdated"], Severity.Success);
                    IsSaveProcess = true;
                    // Leaves edit mode and reloads the customer from the server. On failure the
                    // form stays in edit mode with the user's changes.
                    await OnCancelEdit();
                }
                else
                {
                    Snackbar.Add(L["DalleRio.Web.Client.Pages.Customer.CustomerHasntBeenUpdated"], Severity.Error);
                }
            }
        }
        catch (Exception x)
        {
            ErrorHandler.ProcessError(x);
        }
        finally
        {
            IsButtonProcess = false;
        }
    }

    public async Task OnEdit()
    {
        EditMode = true;
        await InvokeAsync(StateHasChanged);
    }

    public async Task OnCancelEdit()
    {
        EditMode = false;
        IsExpandedAdditionalInformation = false;
        await GetCustomerAsync();
    }

    public async Task SetStatusActiveness(Guid customerId)
    {
        try
        {
            if (StoreId.HasValue)
            {
                LoadingIndicatorSettings.IsLoading = true;
                ApiClientResponse responseCustomer;
                // Calls the deactivate endpoint when the loaded customer is active and the
                // activate endpoint otherwise.
                if (Customer.Active)
                    responseCustomer = await WebApiClient.Stores.Customers.Actions.InActive(StoreId.Value, customerId);
                else
                    responseCustomer = await WebApiClient.Stores.Customers.Actions.Active(StoreId.Value, customerId);

                if (responseCustomer.Success)
                {
                    LoadingIndicatorSettings.IsLoading = false;
                    // Customer.Active still holds the pre-toggle value here, so a customer who was
                    // active gets the deactivated message.
                    Snackbar.Add(
                        $"Customer is {(Customer.Active ? L["DalleRio.Web.Client.Pages.Customer.Deactived"] : L["DalleRio.Web.Client.Pages.Customer.Activated"])}",
                        Severity.Success);
                    IsSaveProcess = true;
                    // IsSaveProcess is already set, so this closes the dialog with an Ok result.
                    OnClose();
                }
                else
                {
                    LoadingIndicatorSettings.IsLoading = false;
                    Snackbar.Add(L["DalleRio.Web.Client.Pages.Customer.CustomerActivenessError"], Severity.Error);
                }
            }
        }
        catch (Exception x)
        {
            ErrorHandler.ProcessError(x);
        }
    }

    public async Task AddCustomerInternalRemark()
    {
        try
        {
            if (StoreId.HasValue)
            {
                LoadingIndicatorSettings.IsLoading = true;
                // New remarks are created unhandled and linked to the loaded customer and the
                // current store.
                var internalRemark = new InternalRemark
                {
                    CustomerId = Customer.Id,
                    StoreId = StoreId.Value,
                    IsHandled = false,
                    Remark = InternalRemarks
                };

                var responseCustomer = await WebApiClient.Stores.Customers.InternalRemark.CreateAsync(internalRemark);
                if (responseCustomer.Success)
                {
                    LoadingIndicatorSettings.IsLoading = false;
                    Snackbar.Add(L["DalleRio.Web.Client.Pages.Customer.AddedCustomerInternalRemark"],
                        Severity.Success);
                    InternalRemarks = string.Empty;
                    // Reloads the remark list from the server rather than appending locally, so
                    // the list matches what was stored.
                    await GetCustomerInternalRemarks();
                    IsSaveProcess = true;
                    await StateHasChangedAsync();
                }
                else
                {
                    LoadingIndicatorSettings.IsLoading = false;
                    Snackbar.Add(L["DalleRio.Web.Client.Pages.Customer.CouldntAddedCustomerInternalRemark"],
                        Severity.Error);
                }
            }
        }
        catch (Exception x)
        {
            ErrorHandler.ProcessError(x);
        }
    }

    private async Task GetCustomerInternalRemarks()
    {
        // StoreId is asserted non-null; this is only reached from GetCustomerAsync after it checks
        // the store.
        var responseCustomerInternalRemarks = await WebApiClient.Stores.Customers.InternalRemark.GetAsync(StoreId!.Value, CustomerId);
        if (responseCustomerInternalRemarks.Success)
        {
            CustomerInternalRemarks = responseCustomerInternalRemarks.Content!;
        }
    }

    public void OnClose()
    {
        // With a save, the Ok result carries a CustomerDialogResult whose IsSaveProcess is true;
        // otherwise the dialog is cancelled with no data.
        if (IsSaveProcess)
            MudDialog.Close(DialogResult.Ok(new CustomerDialogResult { IsSaveProcess = true }));
        else
            MudDialog.Cancel();
    }

    protected void Close()
    {
        DialogResult.Cancel();
    }

    public async Task OnCopyDialog(Guid externalOrderId)
    {
        // Asks for confirmation first. Declining leaves the dialog open; confirming closes it with
        // the chosen order id so the opener can copy it, and IsSaveProcess is left null in that
        // result.
        var warningDialogResult = await YesNoPromptBase.ShowDialogAsync(DialogService, L["DalleRio.Web.Client.Pages.Customer.CopyOrder"], L["DalleRio.Web.Client.Pages.Customer.CopyOrderConfirm"], true, false);

        if (!warningDialogResult.Canceled)
        {
            MudDialog.Close(DialogResult.Ok(new CustomerDialogResult { CopyExternalOrderId = externalOrderId }));
        }
    }

    private async Task GetCustomerOrdersAsync()
    {
        // Replaces the cached order list only on success; a failed request keeps the previous
        // list.
        var responseOrders = await WebApiClient.Stores.Customers.Orders.GetAsync(StoreId!.Value, CustomerId);
        if (responseOrders.Success)
        {
            _customerOrders = responseOrders.Content!;
        }
    }

    /// <summary>
    /// Opens the Customer page component as a dialog with CustomerId bound. Passed options replace
    /// the defaults as a whole. The defaults give a full-width medium dialog with a close button
    /// that ignores Escape and backdrop clicks.
    /// </summary>
    public static async Task<DialogResult> ShowDialogAsync(string title, IDialogService dialogService,
        Guid customerId, DialogOptions? options = null)
    {
        var parameters = DialogServiceExtensions.ForComponent<Pages.Customer.Customer>(dialogService)
            .WithParameter(i => i.CustomerId, customerId);

        return await parameters.ShowAsync(title, options ?? new DialogOptions()
        {
            NoHeader = false,
            FullWidth = true,
            CloseButton = true,
            CloseOnEscapeKey = false,
            DisableBackdropClick = true,
            MaxWidth = MaxWidth.Medium
        });
    }
}
