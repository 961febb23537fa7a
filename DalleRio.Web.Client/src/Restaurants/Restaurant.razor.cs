/*
 * Gives this restaurant page an empty breadcrumb trail once, when the component first initializes.
 */
using System;
using System.Threading.Tasks;
using DalleRio.Web.Client.Shared;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Restaurants;

public class RestaurantBase : WebPageComponentBase
{
    protected override async Task OnInitializedAsync()
    {
        // Array.Empty reuses one cached zero-length array rather than allocating a new one.
        await SetBreadcrumbsAsync(Array.Empty<BreadcrumbItem>());
    }
}
