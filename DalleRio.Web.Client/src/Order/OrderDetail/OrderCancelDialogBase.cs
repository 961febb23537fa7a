/*
 * Backs an order-cancel dialog that collects a reason, appends it in parentheses to the order
 * comment and closes with the changed ExternalOrder. A blank reason disables Continue and
 * re-renders the dialog without closing it.
 */
using MudBlazor;
using DalleRio.Web.Domain.Models.Views.Orders;
using Microsoft.AspNetCore.Components;

namespace DalleRio.Web.Client.Pages.Order.OrderDetail;

public class OrderCancelDialogBase : WebPageComponentBase
{
    private const int MaxOrderCommentLenght = 497;
    [CascadingParameter] private MudDialogInstance MudDialog { get; set; }

    [Parameter] public ExternalOrderViewModel ExternalOrder { get; set; } = new ExternalOrderViewModel();

    public string CancelReason { get; set; }
    public bool ContinueBtnDisabled { get; set; } = true;

    /// <summary>
    /// Gives the room left for the reason: 497 minus the current comment length, floored at 0. A
    /// 100-character comment leaves 397, and a null comment counts as empty.
    /// </summary>
    protected int MaximumLength()
    {
        return Math.Max(MaxOrderCommentLenght - (ExternalOrder.Order.Comment ?? "").Length, 0);
    }

    protected void CancelBtnClick()
    {
        MudDialog.Cancel();
    }

    protected void ContinueBtnClick()
    {
        if (CancelReason.IsNullOrWhiteSpace())
        {
            ContinueBtnDisabled = true;
            StateHasChanged();
        }

        else
        {
            ExternalOrder.Order.Comment = ExternalOrder.Order.Comment + " (" + CancelReason + ")";
            MudDialog.Close(DialogResult.Ok(ExternalOrder));
        }
    }
}
