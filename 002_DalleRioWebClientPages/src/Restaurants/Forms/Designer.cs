using DalleRio.Web.Client.Pages.Restaurants.Models;
using DalleRio.Web.Client.Pages.Restaurants.Services;
using DalleRio.Web.Client.Shared;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Restaurants.Forms
{
    [Layout(typeof(RestaurantLayout))]
    [Route("/restaurant/designer")]
    public partial class Designer : DesignerBase
    {
    }
}
