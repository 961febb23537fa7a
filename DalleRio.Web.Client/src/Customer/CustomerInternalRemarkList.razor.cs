/*
 * Code-behind for a list of a customer's internal remarks that lets the user mark each remark
 * handled. SetCustomerInternalRemarkHandle sends the change for the current store and the
 * signed-in user. It then flags the matching item in the list it was given, so the view reflects
 * the change without a reload.
 */
using DalleRio.Application.Client.Components.Loading.Models;
using DalleRio.Web.Domain.Models.Views;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DalleRio.Web.Client.Pages.Customer;

public class CustomerInternalRemarkListBase : WebPageComponentBase
{
    [Parameter] 
    public IEnumerable<CustomerInternalRemarkListViewModel> CustomerInternalRemarks { get; set; }
    /// <summary>
    /// When true, the dialog closes with Ok(true) as soon as every remark in the list is handled.
    /// </summary>
    [Parameter]
    public bool CloseWhenAllHandled { get; set; }

    [CascadingParameter] 
    private MudDialogInstance MudDialog { get; set; }

    public Guid? StoreId { get; private set; }

    public async Task SetCustomerInternalRemarkHandle(Guid id)
    {
        try
        {
            // The store is resolved again on each call; with none, nothing is sent.
            StoreId = await CurrentStoreProvider.GetStoreIdAsync();
            if (StoreId.HasValue)
            {
                LoadingIndicatorSettings.IsLoading = true;
                var response = await WebApiClient.Stores.Customers.InternalRemark.SetHandle(StoreId.Value, id, CurrentClaimsPrincipal.ClaimsPrincipal.UserId!.Value);
                // The loading flag is cleared before the result is checked, so it resets on both
                // success and failure.
                LoadingIndicatorSettings.IsLoading = false;
                if (response.Success)
                {
                    Snackbar.Add(L["DalleRio.Web.Client.Pages.Customer.CustomerInternalRemarkList.InternalRemarkHandled"], Severity.Success);
                    CustomerInternalRemarks.FirstOrDefault(x => x.Id == id).IsHandled = true;
                    await StateHasChangedAsync();
                    if (CloseWhenAllHandled)
                    {
                        if (CustomerInternalRemarks.All(x => x.IsHandled))
                        {
                            MudDialog.Close(DialogResult.Ok(true));
                        }
                    }
                }
                else
                {
                    Snackbar.Add(L["DalleRio.Web.Client.Pages.Customer.CustomerInternalRemarkList.InternalRemarkCouldntHandled"], Severity.Error);
                }
            }
        }
        catch (Exception x)
        {
            ErrorHandler.ProcessError(x);
        }
    }

    public LoadingIndicatorSettings LoadingIndicatorSettings { get; set; } = new LoadingIndicatorSettings();
}
