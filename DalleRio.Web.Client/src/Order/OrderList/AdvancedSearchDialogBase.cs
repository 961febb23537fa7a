/*
 * Runs a Blazor dialog for searching external orders of one store. On init it makes sure a filter
 * model exists, copies its period type into a separate property and loads the providers linked to
 * the store. SearchOrders sends the filter fields and that period type to the web API. When the
 * request succeeds, the dialog closes with the filter and the found orders.
 */
using DalleRio.Application.Menu.Composition;
using DalleRio.Application.Menu.Engine;
using DalleRio.ProviderConnector.Caching;
using DalleRio.ProviderConnector.Clients;
using DalleRio.ProviderConnector.Domain.Models.Harmony;
using DalleRio.Web.Client.Pages.Order.Model;
using DalleRio.Web.Domain.Enums;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Order.OrderList;

public class AdvancedSearchDialogBase : WebPageComponentBase
{
    [Parameter]
    public Guid StoreId { get; set; }

    public List<Provider> Providers { get; private set; } = new();

    [CascadingParameter]
    private MudDialogInstance MudDialog { get; set; }

    /// <summary>
    /// Holds every PeriodTypes value, in declaration order.
    /// </summary>
    protected readonly List<PeriodTypes> PeriodTypesList = Enum.GetValues(typeof(PeriodTypes)).Cast<PeriodTypes>().ToList();
    /// <summary>
    /// A fixed set of sales area types, in this order.
    /// </summary>
    public readonly List<SalesAreaTypes> SalesAreaTypeList = new()
    {
        SalesAreaTypes.Shop,
        SalesAreaTypes.Warehouse,
        SalesAreaTypes.SellZone,
        SalesAreaTypes.External,
        SalesAreaTypes.Direction
    };

    [Inject]
    protected IProviderConnectorApiClient ProviderConnectorApiClient { get; set; } = default!;

    [Inject]
    protected IProvidersProductLinesProvider ProvidersProductLinesProvider { get; set; } = default!;

    [Parameter]
    public ExternalOrderFilterModel ExternalOrderFilterModel { get; set; } = default!;

    protected IEnumerable<MenuCollection> Menus { get; set; }

    public int SelectedClientIdentifier { get; set; }
    public PeriodTypes PeriodType { get; set; }

    protected override async Task OnInitializedAsync()
    {
        // A null parameter is replaced here, so the reads below and in SearchOrders never run
        // against null.
        ExternalOrderFilterModel ??= new ExternalOrderFilterModel();

        // The period is edited through PeriodType and written back to the filter model only when a
        // search runs.
        PeriodType = ExternalOrderFilterModel.PeriodType;
        await GetProviders();
    }

    public async Task GetProviders()
    {
        var providersResponse = await ProviderConnectorApiClient.Providers.GetAsync();

        // If the request fails, Providers keeps its current value, which starts as an empty list.
        if (providersResponse.Success)
        {
            // If the store's product lines come back null, no provider passes the filter below, so
            // Providers ends up empty.
            var linkedProvidersIds = (await ProvidersProductLinesProvider.GetAsync(StoreId))?.Select(x => x.ClientIdentifier);

            Providers = providersResponse.Content
                                         .Where(x => linkedProvidersIds != null && linkedProvidersIds.Contains(x.ClientIdentifier))
                                         .ToList();
        }
    }

    /// <summary>
    /// Closes the dialog as cancelled, with no result.
    /// </summary>
    public void OnCancel() => MudDialog.Cancel();

    public async Task SearchOrders()
    {
        var response = await WebApiClient.Stores.Orders.External.GetFilteredList(StoreId,
                                                                                 ExternalOrderFilterModel.CustomerName,
                                                                                 ExternalOrderFilterModel.PhoneNumber,
                                                                                 ExternalOrderFilterModel.Address,
                                                                                 ExternalOrderFilterModel.Zipcode,
                                                                                 ExternalOrderFilterModel.ReceiptNumber,
                                                                                 ExternalOrderFilterModel.ProductName,
                                                                                 ExternalOrderFilterModel.ProviderClientIdentifier,
                                                                                 ExternalOrderFilterModel.SalesAreaType,
                                                                                 PeriodType);

        // The response holds the same filter model instance as the parameter, so the assignment
        // below also changes the caller's object.
        var result = new AdvancedSearchResponse
        {
            ExternalOrderFilterModel = ExternalOrderFilterModel
        };
        result.ExternalOrderFilterModel.PeriodType = PeriodType;
        // Content is used only after a successful request; on failure the dialog stays open.
        if (!response.Success)
            return;
        result.ExternalOrderListViewModel = response.Content.ToList();

        // The caller gets the filter it used along with the order list.
        MudDialog.Close(result);
    }
}
