using System.Net.Http.Json;
using MudBlazor;
using DalleRio.Application.Authorization.Roles;
using DalleRio.Application.Client.Components.Buttons;
using DalleRio.Application.Client.Components.Prompts.Contracts;
using DalleRio.Application.Client.Pages.Security;
using DalleRio.Application.Client.Validators.Authorization;
using DalleRio.Application.Client.Validators.Employees;
using DalleRio.Application.Client.ViewModels.Authorization;
using DalleRio.Application.Client.ViewModels.Employees;
using DalleRio.Application.Client.ViewModels.Empoyees;
using DalleRio.Application.ExportData.Excel;
using DalleRio.Application.Team;
using DalleRio.Web.Client.Pages.Employees.Shifts;
using DalleRio.Web.Common;
using DalleRio.Web.Components.Store.Shifts.Model;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Validators.Employees;
using DalleRio.Web.Extensions;
using DalleRio.Application.Client.Components.Badges;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;

namespace DalleRio.Web.Components.Store.Account;

public partial class MyAccountPage : MyAccountPageBase
{
}
