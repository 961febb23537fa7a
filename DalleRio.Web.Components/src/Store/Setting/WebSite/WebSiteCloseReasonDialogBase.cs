/*
 * Base for a dialog body that closes its hosting MudBlazor dialog with the entered Reason as the
 * result, or cancels it without a result.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;
using DalleRio.Application.Client.Components.Mud;


namespace DalleRio.Web.Components.Store.Setting.WebSite;
#pragma warning disable
public class WebSiteCloseReasonDialogBase : MudComponentBase
{
    #region --Blazor--
    [CascadingParameter] public MudDialogInstance MudDialog { get; set; }
    #endregion
    #region --Protected methods--
    protected void Cancel()
    {
        // If no dialog instance cascades in, the null-conditional makes both Cancel and Approve do
        // nothing.
        this.MudDialog?.Cancel();
    }
    protected void Approve()
    {
        this.MudDialog?.Close(this.Reason);
    }
    #endregion
    #region --Protected properties--
    protected string Reason { get; set; }
    #endregion
}
