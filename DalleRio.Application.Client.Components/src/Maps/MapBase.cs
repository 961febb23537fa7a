/*
 * Drives a script-side map from a Blazor component. Every call goes to a window.mapBlazor function
 * keyed by this instance's MapId, and script calls back into the JSInvokable methods through the
 * reference registered at initialization. On the first render the map is created only when Point
 * has a value, with a route if one applies. A shape is drawn whenever the ShapeType and Shape pair
 * changes. The Show methods switch between map, navigation and street view, and use
 * PreviousViewType to rebuild the map when leaving street view. The remaining public methods are
 * thin wrappers that add, recolor, select or remove markers and layers.
 */
using System.Drawing;
using Blazored.Toast.Services;
using DalleRio.Application.Client;
using DalleRio.Application.Client.Components.Maps;
using DalleRio.Application.Client.Components.Maps.GoogleMapService;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace DalleRio.Application.Client.Components.Maps
{
    public class MapBase : ComponentBase
    {
        [Inject]
        private IJSRuntime JsRuntime { get; set; } = null!;
        
        [Inject]
        private IToastService ToastService { get; set; } = null!;
        
        [Inject]
        private IStreetViewService StreetViewService { get; set; } = null!;

        [Parameter]
        public IList<IList<decimal>>? Coordinates { set; get; }
        
        [Parameter]
        public PointF? Point 
        {
            get { return _point; }
            set
            {
                _point = value;
                // Blazor assigns parameters on every parent render, so each assignment of a
                // non-null value asks script to move this map to the point, even if the value has
                // not changed.
                if (value.IsNotNull())
                {
                    JsRuntime.InvokeVoidAsync("window.mapBlazor.locateTo", MapId, value);
                }
            }
        }
        
        [Parameter]
        public string? ShapeType
        {
            get { return _shapeType; }
            set
            {
                _shapeType = value;
            }
        }
        
        [Parameter]
        public string? Shape
        {
            get { return _shape; }
            set
            {
                _shape = value;
            }
        }
        
        [Parameter]
        public string Style { set; get; } = null!;
        
        [Parameter]
        public string Icon { set; get; } = null!;
        
        [Parameter]
        public PointF? Route { set; get; }
        
        [Parameter]
        public string? RouteData { set; get; }
        
        [Parameter]
        public bool ShowFullscreen { set; get; }
        
        [Parameter]
        public bool ShowViewTypeButtons { set; get; }
        
        [Parameter]
        public EventCallback<Guid> HandleMarkerSelected { set; get; }
        
        [Parameter]
        public EventCallback<Guid> HandleMarkerSelectedByMap { set; get; }
        
        [Parameter]
        public EventCallback<PointF> HandleMapClick { get; set; }
        
        /// <summary>
        /// The parent sets this, but the Show methods also overwrite it. They read it to skip
        /// repeated switches, and the first-render path reads it to decide whether a route is
        /// drawn.
        /// </summary>
        [Parameter]
        public MapViewType ViewType { set; get; }
        
        /// <summary>
        /// Records the view the last Show method left. A value of Streetview makes the next switch
        /// to map or navigation rebuild the map first.
        /// </summary>
        [Parameter]
        public MapViewType PreviousViewType { set; get; }
        
        /// <summary>
        /// A fresh Guid per instance keeps the element ids and the script-side state of several
        /// maps on one page apart.
        /// </summary>
        protected string MapId { get; init; } = $"map_{Guid.NewGuid()}";
        
        protected string StreetViewId { get; init; } = $"street_{Guid.NewGuid()}";
        
        PointF? _point = null;
        
        string _shapeType = null!;
        
        string _shape = null!;
        
        (string?, string?) _drawnShape;
        
        protected override async Task OnInitializedAsync()
        {
            // Hands this instance to script, under its MapId, so it can call the JSInvokable
            // methods below for its own map.
            var reference = DotNetObjectReference.Create(this);
            await JsRuntime.InvokeVoidAsync("GLOBAL_MAP.SetDotnetReference", MapId, reference);
        }
        
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                if (Point.HasValue)
                {
                    // The single marker at Point uses Guid.Empty as its id, black as its color and
                    // the Icon parameter.
                    var marker = new MapMarkerModel(Guid.Empty, Point.Value, Icon, "#000000", false, "", "");
                    // The route is drawn only when there is a route point, non-blank route data
                    // and the Navigation or Route view.
                    if (Route.HasValue && RouteData.IsNotNullOrWhiteSpace() && ViewType is MapViewType.Navigation or MapViewType.Route)
                        await JsRuntime.InvokeVoidAsync("window.mapBlazor.create", MapId, ShowFullscreen, marker, Route.Value, RouteData);
                    else
                        await JsRuntime.InvokeVoidAsync("window.mapBlazor.create", MapId, ShowFullscreen, marker);
                }
            }

            // A shape set or changed is drawn after the render, once the map has been created.
            if ((ShapeType, Shape) != _drawnShape)
            {
                // The pair is recorded before the await, so a render that runs during the draw
                // finds it unchanged and does not draw it again. The tuple starts as (null, null)
                // and compares its strings by value, so nothing is drawn while both parameters are
                // null, and a pair is drawn once until either part changes.
                _drawnShape = (ShapeType, Shape);
                await DrawShape(ShapeType, Shape);
            }
        }
        
        /// <summary>
        /// Runs the first-render path again, which rebuilds the map, and draws the shape on it.
        /// </summary>
        private async Task ReInitializedAsync()
        {
            // Registers the reference again under the same MapId and then reruns creation. The
            // caller has already set ViewType, so a Navigation view recreates the map with its
            // route and a Map view without it.
            await OnInitializedAsync();
            await OnAfterRenderAsync(true);
            // The explicit draw is needed because _drawnShape already matches the current pair, so
            // the OnAfterRenderAsync call above skips the shape.
            await JsRuntime.InvokeVoidAsync("window.mapBlazor.drawShape", MapId, ShapeType, Shape);
        }
        
        protected async Task ShowMap()
        {
            // Returning early keeps a repeated call from rebuilding or re-showing the map.
            if(ViewType == MapViewType.Map)
                return;
            
            ViewType = MapViewType.Map;
            
            if (PreviousViewType == MapViewType.Streetview)
                await ReInitializedAsync();
            
            // Without a route point no showMap call is made, but the view flags below still
            // change.
            if(Route.HasValue)
                await JsRuntime.InvokeVoidAsync("window.mapBlazor.showMap", MapId);

            PreviousViewType = MapViewType.Map;
            // StateHasChanged goes through InvokeAsync so the re-render runs on the component's
            // dispatcher, whatever context calls this method.
            await InvokeAsync(StateHasChanged);
        }
        
        public async Task ShowRoute()
        {
            // No early return exists for an active Navigation view, so each call with a route
            // sends it to script again.
            if(!Route.HasValue)
            {
                ToastService.ShowError("Route is empty");
                return;
            }
            
            ViewType = MapViewType.Navigation;
            
            if (PreviousViewType == MapViewType.Streetview)
                await ReInitializedAsync();
            
            // Only Route is checked, so RouteData is passed even when it is null or blank.
            await JsRuntime.InvokeVoidAsync("window.mapBlazor.showRoute", MapId, Route.Value, RouteData);
            
            PreviousViewType = MapViewType.Navigation;
            await InvokeAsync(StateHasChanged);
        }
        
        public async Task ShowOptimalRoute()
        {
            // An empty or null list shows a toast and leaves the view unchanged.
            if(Coordinates == null || !Coordinates.Any())
            {
                ToastService.ShowError("Coordinates is empty");
                return;
            }
            
            ViewType = MapViewType.Navigation;
            
            if (PreviousViewType == MapViewType.Streetview)
                await ReInitializedAsync();
            
            // The nested lists are serialized to script as arrays of arrays, one inner list per
            // coordinate.
            await JsRuntime.InvokeVoidAsync("window.mapBlazor.showOptimalRoute", MapId, Coordinates);
            
            PreviousViewType = MapViewType.Navigation;
            await InvokeAsync(StateHasChanged);
        }
        
        protected async Task ShowStreetView()
        {
            if(ViewType == MapViewType.Streetview)
                return;
            
            ViewType = MapViewType.Streetview;

            // Without a Point no image is fetched, yet the view still switches to Streetview. The
            // image uses Point's Y before its X.
            if (Point.HasValue)
            {
                var imageStream = await StreetViewService.GetStreetViewImageAsync(Point.Value.Y, Point.Value.X, 115, 272);
                var base64Image = await imageStream.ConvertStreamToBase64Async();
                // The image goes to the street view element by StreetViewId, not to the map
                // element.
                await JsRuntime.InvokeVoidAsync("window.mapBlazor.showStreetView", StreetViewId, base64Image);
            }

            PreviousViewType = MapViewType.Streetview;
            await InvokeAsync(StateHasChanged);
        }
        
        public async Task DrawShape(string type, string shape)
        {
            await JsRuntime.InvokeVoidAsync("window.mapBlazor.drawShape", MapId, type, shape);
        }
        
        public async Task ClearMarkers()
        {
            // Removes the vector layer, which is the same call CreateHeatmap makes for empty data.
            await JsRuntime.InvokeVoidAsync("window.mapBlazor.removeVectorLayer", MapId);
        }
        
        public async Task AddStoreMarker(MapMarkerModel storeMarker)
        {
            await JsRuntime.InvokeVoidAsync("window.mapBlazor.addStoreMarker", MapId, true, storeMarker);
        }
        
        public async Task AddCourierMarkers(List<MapMarkerModel> markers)
        {
            // An empty list makes no script call, and a null list throws from Any.
            if(markers.Any())
                await JsRuntime.InvokeVoidAsync("window.mapBlazor.addCourierMarkers", MapId, true, markers);
        }
        
        public async Task AddOrderMarkers(List<MapMarkerModel> markers)
        {
            if(markers.Any())
                await JsRuntime.InvokeVoidAsync("window.mapBlazor.addOrderMarkers", MapId, true, markers);
        }
        
        public async Task SetMapToCenter()
        {
            await JsRuntime.InvokeVoidAsync("window.mapBlazor.centerToCurrentVectorLayer", MapId);
        }

        public async Task RemoveSelected(Guid markerId, string? colorHex = null)
        {
            await JsRuntime.InvokeVoidAsync("window.mapBlazor.removeSelected", MapId, markerId, colorHex);
        }
        
        /// <summary>
        /// Callable from script and from .NET. It highlights the marker in script first, then
        /// notifies the parent through HandleMarkerSelected.
        /// </summary>
        [JSInvokable]
        public async Task AddSelected(Guid markerId, string? colorHex = null)
        {
            await JsRuntime.InvokeVoidAsync("window.mapBlazor.addSelected", MapId, markerId, colorHex);
            await HandleMarkerSelected.InvokeAsync(markerId);
        }
        
        [JSInvokable]
        public async Task AddSelectedByMap(string markerId)
        {
            // Script passes the id as a string. A value that is not a Guid is dropped without
            // raising HandleMarkerSelectedByMap.
            if (Guid.TryParse(markerId, out var markerGuid))
            {
                await HandleMarkerSelectedByMap.InvokeAsync(markerGuid);
            }
        }
        
        public async Task ChangeColor(IEnumerable<Guid> markerIds, string colorHex)
        {
            await JsRuntime.InvokeVoidAsync("window.mapBlazor.changeColor", MapId, markerIds, colorHex);
        }

        public async Task CreateHeatmap(List<HeatMapMarkerModel> heatmapData)
        {
            // Empty data clears the vector layer instead of drawing an empty heatmap.
            if (heatmapData.Any())
            {
                await JsRuntime.InvokeVoidAsync("window.mapBlazor.createHeatmap", MapId, heatmapData);
            }
            else
            {
                await JsRuntime.InvokeVoidAsync("window.mapBlazor.removeVectorLayer", MapId);
            }
        }

        public async Task MoveCourierAsync(Guid courierId, IList<IList<decimal>> routeCoordinates, int durationInSeconds)
        {
            // The duration is converted to milliseconds, so 4 seconds goes to script as 4000.
            await JsRuntime.InvokeVoidAsync("window.mapBlazor.moveCourier", MapId, courierId, routeCoordinates, durationInSeconds * 1000);
        }

        [JSInvokable]
        public async Task MapClicked(PointF point)
        {
            // Script reports the clicked position, and it is forwarded unchanged to the parent.
            await HandleMapClick.InvokeAsync(point);
        }
    }
}
