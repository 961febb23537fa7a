/*
 * Backs a read-only MudBlazor dialog that receives a customer's internal remarks as a parameter;
 * its only action closes the dialog with an Ok result of true.
 */
using DalleRio.Web.Domain.Models.Views;
using MudBlazor;
using Microsoft.AspNetCore.Components;

namespace DalleRio.Web.Client.Pages.Order.OrderDetail;

public class InternalRemarkListDialogBase : WebPageComponentBase
{
    [CascadingParameter] private MudDialogInstance MudDialog { get; set; }
    [Parameter] public IEnumerable<CustomerInternalRemarkListViewModel> CustomerInternalRemarks { get; set; }
    
    protected void Close()
    {
        MudDialog.Close(MudBlazor.DialogResult.Ok(true));
    }
}
