using Microsoft.AspNetCore.Components;
using MudBlazor;
using DalleRio.Application.Client.Components.Mud;


namespace DalleRio.Web.Components.Store.Setting.WebSite;

public partial class WebSiteCloseReasonDialog : WebSiteCloseReasonDialogBase
{
}
