/*
 * A debug component base that loads a store and its available couriers through a web API client,
 * lets the user pick points on a map and sends location updates for the selected courier. The API
 * client is created once in OnInitializedAsync for the configured organisation, and each parameter
 * change reloads the store and the couriers. A map click either sets a single latitude and
 * longitude, sending it at once if auto update is on, or appends a line to a text list of path
 * points. UpdateCoordinate then sends that one point or walks the path with a pause after each
 * point. CancelUpdate can stop the walk through a CancellationTokenSource field that both methods
 * share.
 */
using BunnyCdnOptions = DalleRio.Application.Common.Options.BunnyCdnOptions;
using DalleRio.Application.Client.BunnyCDN;
using DalleRio.Application.Client.Components.Maps;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Clients;
using DalleRio.Application.Persistence.Common;
using DalleRio.Identity.Registry;
using DalleRio.Web.Clients;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Options;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using System.Drawing;

namespace DalleRio.Web.Components.DebugComponents;

public class CouriersDebugBase : MudComponentBase
{
    #region DI

    [Inject]
    private RemoteOrganisationOptions OrganisationOptions { get; set; }

    [Inject]
    private IOrganisationEnvironmentRegistry OrganisationEnvironmentRegistry { get; set; }

    [Inject]
    private IWebApiClientProvider WebApiClientProvider { get; set; }

    [Inject]
    private BunnyCdnOptions.BunnyCdnUrlsOptions BunnyCdnUrlsOptions { get; set; }

    #endregion DI

    #region Parameters

    [Parameter]
    public Guid? StoreId { get; set; }

    #endregion Parameters

    #region Data

    private Guid OrganisationId => OrganisationOptions.OrganisationId;

    private IWebApiClient WebApiClient { get; set; }

    #endregion Data

    #region Helpers

    protected BunnyCDNPublicPaths BunnyCDNPublicPaths => new BunnyCDNPublicPaths(BunnyCdnUrlsOptions.PublicBaseUrl);

    #endregion Helpers

    #region Properties

    protected Domain.Models.Resources.Store Store { get; set; }

    protected List<CourierViewModel> Couriers { get; set; }

    protected CourierViewModel SelectedCourier { get; set; }

    protected LocationUpdateViewTypes SelectedLocationUpdateViewType { get; set; }

    protected Map RefMap { get; set; }

    protected bool AutoUpdateCoordinates { get; set; } = false;

    protected string PathCoordinates { get; set; } = string.Empty;

    protected decimal Latitude { get; set; }

    protected decimal Longitude { get; set; }

    protected int PathStepIntervalInSeconds { get; set; } = 1;

    #endregion Properties

    #region Events

    protected override async Task OnInitializedAsync()
    {
        // Blazor runs OnParametersSetAsync only after this completes, so RefreshAsync can use the
        // client.
        WebApiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);
    }

    protected override async Task OnParametersSetAsync()
    {
        await RefreshAsync();
    }

    private async Task RefreshAsync()
    {
        // With no store id nothing is fetched, and Store and Couriers keep their previous values.
        if (StoreId.IsNullOrEmpty())
            return;

        var storeResponse = await WebApiClient.Stores.GetAsync(StoreId.Value);
        if (storeResponse.IsNotNull() && storeResponse.Content.IsNotNull())
        {
            Store = storeResponse.Content;
        }

        var couriersResponse = await WebApiClient.Stores.StoreEmployees.GetAvailableCouriersAsync(StoreId.Value);
        // The courier list is replaced only on a successful response; otherwise the previous list
        // stays.
        if (couriersResponse.Success && couriersResponse.Content.IsNotNull())
        {
            // Color keeps the low 24 bits as six upper-case hex digits, so 0x7F3366CC becomes
            // "#3366CC". MapLabel is the first name plus the first letter of the surname and a
            // period.
            Couriers = couriersResponse.Content.Select(x => new CourierViewModel()
            {
                Id = x.Id,
                CourierName = $"{x.FirstName} {x.SurName}",
                Color = $"#{x.Color & 0xFFFFFF:X6}",
                DriverLicence = x.DriverLicense,
                Lat = x.Lat,
                Long = x.Long,
                MapLabel = $"{x.FirstName} {x.SurName.Substring(0, 1)}.",
                State = x.State
            }).ToList();
        }

        await StateHasChangedAsync();
    }

    public async Task UpdateCourierState(Employee courier)
    {
        // Copies the new state onto the matching courier in the loaded list and re-renders, so the
        // map and list reflect it without a full refresh.
        Couriers.FirstOrDefault(x => x.Id == courier.Id).State = courier.State;

        await StateHasChangedAsync();
    }

    #endregion Events

    #region Methods

    protected async Task HandleMapClick(PointF point)
    {
        // The map point's Y is taken as latitude and X as longitude.
        if (SelectedLocationUpdateViewType == LocationUpdateViewTypes.Single)
        {
            Latitude = (decimal)point.Y;
            Longitude = (decimal)point.X;

            if (AutoUpdateCoordinates)
            {
                await UpdateCoordinate();
            }
        }
        else
        {
            // Path mode writes one "lat, long" line per click, which is the format
            // UpdateCoordinate splits on "\n" and ", ". For example, a point with X 9.19 and Y
            // 45.46 adds "45.46, 9.19".
            PathCoordinates += $"{point.Y}, {point.X}\n";
        }
    }

    protected async Task UpdateCoordinate()
    {
        if (SelectedLocationUpdateViewType == LocationUpdateViewTypes.Single)
        {
            IsLoading = true;
            await WebApiClient.Employees.Actions.UpdateLocationFromDebug(SelectedCourier.Id, new LatLong
            {
                Latitude = Latitude,
                Longitude = Longitude
            });
            IsLoading = false;
        }
        else
        {
            IsLoading = true;
            // Each non-empty line gives one LatLong: the text before ", " is the latitude and the
            // text after it is the longitude. Both HandleMapClick's formatting and decimal.Parse
            // use the current culture.
            var coordinateList = PathCoordinates.Split("\n", StringSplitOptions.RemoveEmptyEntries)
                .Select(x => x.Split(", ", StringSplitOptions.RemoveEmptyEntries))
                .Select(x => new LatLong
                {
                    Latitude = decimal.Parse(x[0]),
                    Longitude = decimal.Parse(x[1])
                }).ToList();

            // A new source is created for each path run and stored in the field, so CancelUpdate
            // cancels the run in progress.
            _cancellationTokenSource = new CancellationTokenSource();
            foreach (var latLong in coordinateList)
            {
                // Checked before each send, so a cancel stops the walk before the next point is
                // posted.
                if (_cancellationTokenSource.Token.IsCancellationRequested)
                {
                    break;
                }

                await WebApiClient.Employees.Actions.UpdateLocationFromDebug(SelectedCourier.Id, latLong);
                try
                {
                    // The delay is the interval in seconds times 1000 ms, so 2 waits 2000 ms.
                    // Cancelling during the wait throws OperationCanceledException, which ends the
                    // loop.
                    await Task.Delay(PathStepIntervalInSeconds * 1000, _cancellationTokenSource.Token); // Add delay between updates
                }
                catch (OperationCanceledException)
                {
                    break;
                }
            }
            IsLoading = false;
        }
    }

    private CancellationTokenSource _cancellationTokenSource;
    /// <summary>
    /// The null-conditional call makes this a no-op before any path run. IsLoading is cleared at
    /// once, without waiting for the loop to exit.
    /// </summary>
    protected void CancelUpdate()
    {
        _cancellationTokenSource?.Cancel();
        IsLoading = false;
    }

    #endregion Methods

    #region Nested Types

    /// <summary>
    /// Selects how map clicks and UpdateCoordinate behave: Single sends one point, and any other
    /// value walks the path text.
    /// </summary>
    protected enum LocationUpdateViewTypes
    {
        Single,
        Path
    }

    #endregion Nested Types
}
