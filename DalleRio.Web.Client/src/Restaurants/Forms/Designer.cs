using DalleRio.Web.Client.Pages.Restaurants.Models;
using DalleRio.Web.Client.Pages.Restaurants.Services;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using DalleRio.Web.Client.Shared;

namespace DalleRio.Web.Client.Pages.Restaurants.Forms
{
    [Layout(typeof(RestaurantLayout))]
    [Route("/restaurant/designer")]
    public partial class Designer : DesignerBase
    {
    }
}
