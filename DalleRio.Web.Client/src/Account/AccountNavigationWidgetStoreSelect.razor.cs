using DalleRio.Web.Domain;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Account
{
    public partial class AccountNavigationWidgetStoreSelect : AccountNavigationWidgetStoreSelectBase
    {
    }
}
