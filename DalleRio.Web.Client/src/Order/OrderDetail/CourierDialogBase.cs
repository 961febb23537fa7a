/*
 * Backs a MudBlazor dialog that takes couriers, employees, an order number, the selected external
 * order ids and their total as parameters, and either closes with an Ok result of true or cancels.
 */
using DalleRio.Web.Domain.Models.Views;
using MudBlazor;
using Microsoft.AspNetCore.Components;

namespace DalleRio.Web.Client.Pages.Order.OrderDetail;

public class CourierDialogBase : WebPageComponentBase
{
    [CascadingParameter] private MudDialogInstance MudDialog { get; set; }
    [Parameter] public List<CourierViewModel> Couriers { get; set; }
    [Parameter] public List<StoreEmployeeListViewModel> Employees { get; set; }
    [Parameter] public int OrderNumber { get; set; }
    [Parameter] public List<Guid> SelectedExternalOrderIds { get; set; }
    [Parameter] public decimal SelectedOrdersTotalAmount { get; set; }

    protected void Close()
    {
        MudDialog.Close(DialogResult.Ok(true));
    }
    /// <summary>
    /// The null-conditional call makes cancelling do nothing when no dialog instance is cascaded
    /// in.
    /// </summary>
    protected void Cancel() => MudDialog?.Cancel();
}
