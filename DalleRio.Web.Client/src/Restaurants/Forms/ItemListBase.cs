/*
 * Renders the designer's item list and keeps it in step with the shared designer service. It
 * subscribes to the service's change event on initialization, re-renders through InvokeAsync
 * whenever that event fires, and unsubscribes on dispose. It also builds each floor's inline CSS
 * from its size, colour and image.
 */
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Client.Extensions;
using DalleRio.Web.Client.Pages.Restaurants.Models;
using DalleRio.Web.Client.Pages.Restaurants.Services;
using Microsoft.AspNetCore.Components;

namespace DalleRio.Web.Client.Pages.Restaurants.Forms;

public class ItemListBase : MudComponentBase
{
    [Inject]
    protected IRestaurantDesignerService Service { get; set; } = null!;

    [Parameter]
    public bool CanDesign { get; set; }

    protected override void OnInitialized()
    {
        Service.OnChange += OnServiceChange;
    }

    private void OnServiceChange() => InvokeAsync(StateHasChanged);

    public override void Dispose()
    {
        // Unsubscribing before base disposal stops the service from calling into this component
        // once it is removed.
        Service.OnChange -= OnServiceChange;
        base.Dispose();
    }

    /// <summary>
    /// A fixed-size floor fills its container at 100%; otherwise Width 1000 and Height 500 give
    /// "width:1000px; height:500px;". Colour and image are appended only when set.
    /// </summary>
    protected string FloorStyle(FloorViewModel floor)
    {
        // Matches the floor sizing in the floor dialog preview, so the editor and the preview size
        // a floor the same way.
        var width = floor.IsFixedSize ? "100%" : $"{floor.Width}px";
        var height = floor.IsFixedSize ? "100%" : $"{floor.Height}px";

        var style = $"width:{width}; height:{height};";
        if (floor.BackgroundColor.IsNotNullOrWhiteSpace()) style += $"background-color:{floor.BackgroundColor};";
        if (floor.ImageUrl.IsNotNullOrWhiteSpace()) style += $"background-image:url({floor.ImageUrl}); background-size:100% 100%;";

        return style;
    }
}
