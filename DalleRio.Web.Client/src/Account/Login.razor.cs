using DalleRio.Application.Client.Components.Mud.Layouts;
using DalleRio.Web.Components.Admin.Account;
using DalleRio.Web.Domain;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace DalleRio.Web.Client.Pages.Account
{
    [Layout(typeof(MudFullScreenLayout))]
    public partial class Login : LoginBase
    {
    }
}
