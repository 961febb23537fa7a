#region Using Directives

using DalleRio.Application.Client.Components.Maps;
using DalleRio.Web.Domain.Models.Views;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

#endregion

namespace DalleRio.Web.Components.DebugComponents
{
    public partial class CouriersDebug : CouriersDebugBase
    {
    }
}
