using DalleRio.Identity.Domain.Models.Stores;
using DalleRio.Identity.Domain.Services;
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
