using DalleRio.SSC;
using DalleRio.Web.Domain.Models.Views;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Customer
{
    public partial class Customer
    {
    }
}
