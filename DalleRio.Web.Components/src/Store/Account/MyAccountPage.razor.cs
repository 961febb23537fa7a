using System.Net.Http.Json;
using MudBlazor;
using DalleRio.Application.Authorization.Roles;
using DalleRio.Application.Client.Components.Buttons;
using DalleRio.Web.Components.Store.Shifts.Model;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;

namespace DalleRio.Web.Components.Store.Account;

public partial class MyAccountPage : MyAccountPageBase
{
}
