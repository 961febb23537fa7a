/*
 * Runs a Blazor kitchen screen that lists the current store's kitchen orders and lets staff filter
 * them by sales area, kitchen station and ticket number, and page through them. It builds kitchen
 * stations from each printer-routed menu's latest published version, so that order lines can be
 * matched to stations by product PublicId. Orders reload every 15 seconds, after status changes,
 * and whenever the user selects a store. SetOrderLineStatusAsync and MultiStationProcess first
 * update line states, then advance sequential multi-station orders, and finally move an order to
 * ReadyToServe. Grid size, station selection and filter type are kept in the injected
 * KitchenScreenState.
 */
using DalleRio.Application.Clients;
using DalleRio.Application.Events;
using DalleRio.Application.Menu.Components;
using DalleRio.Application.Menu.Composition;
using DalleRio.Application.Menu.Engine;
using DalleRio.Application.Menu.Extensions;
using DalleRio.Application.SignalR;
using DalleRio.Application.SignalR.Message;
using DalleRio.Web.Client.Application.Services;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Resources.Menu;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Settings;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Models.Views.Orders;
using DalleRio.Web.Domain.Settings;
using DalleRio.Web.Domain.Enums;
using Microsoft.AspNetCore.Components;
using Microsoft.CSharp.RuntimeBinder;
using MudBlazor;
using Newtonsoft.Json;
using System.Collections.Immutable;
using DalleRio.Application.Authorization.Claims;
using DalleRio.Web.Client.Pages.Order.CommonService;
// ReSharper disable InconsistentNaming

namespace DalleRio.Web.Client.Pages.Kitchen
{
    public class KitchenBase : WebPageComponentBase
    {
        [Inject] private IMenuService MenuService { get; set; }
        [Inject] protected IOrderCommonService OrderCommonService { get; set; }
        [Inject] protected IStoreOrderSettings StoreOrderSettings { get; set; }
        [Inject] protected IKitchenScreenSettings KitchenScreenSettings { get; set; }
        [Inject] protected Client.Pages.Kitchen.States.IKitchenScreenState KitchenScreenState { get; set; }
        [Inject] private ISignalRMessagePublisher SignalRMessagePublisher { get; set; }

        /// <summary>
        /// Dispose uses this id to remove this page's event handlers from EventService.
        /// </summary>
        private readonly Guid _eventHandlerId = Guid.NewGuid();
        public Guid? StoreId { get; private set; }
        public string SearchTerm { get; set; }

        /// <summary>
        /// True when the user has narrowed the sales areas. Because ResetFilter selects every enum
        /// value, the counts differ only after some are deselected.
        /// </summary>
        public bool CanReset
        {
            get
            {
                return SelectedSalesAreas.Count() != SalesAreas.Count();
            }
        }

        private IEnumerable<SalesAreaTypes> _selectedSalesAreas = Enumerable.Empty<SalesAreaTypes>();

        protected IEnumerable<SalesAreaTypes> SelectedSalesAreas
        {
            get => _selectedSalesAreas;
            // Assigning a new collection re-renders the page, so the filter UI and FilteredOrders
            // update at once.
            set
            {
                _selectedSalesAreas = value;
                StateHasChanged();
            }
        }

        protected IEnumerable<SalesAreaTypes> SalesAreas { get; set; } = Enum.GetValues<SalesAreaTypes>().ToList();
        protected List<KitchenStationMenuModel> KitchenStationMenus { get; set; } = new List<KitchenStationMenuModel>();

        /// <summary>
        /// Flattens the stations of every loaded menu into one sequence. It is empty until
        /// GetKitchenStationsAsync has run.
        /// </summary>
        protected IEnumerable<KitchenStationModel> KitchenStations
        {
            get
            {
                return KitchenStationMenus.SelectMany(x => x.KitchenStations);
            }
        }

        protected IEnumerable<KitchenStationModel> SelectedKitchenStations
        {
            get
            {
				return KitchenStations
					.Where(x => x.Checked);
            }
        }

		protected bool HasKitchenStations
        {
            get
            {
                return KitchenStations.Count() > 0;
            }
        }

        public bool IsProcess { get; set; }
        protected bool IsStoreOnTerminating { get; set; }

        public List<KitchenOrderListViewModel> Orders { get; set; } = new List<KitchenOrderListViewModel>();

        public int Skip { get; set; }
        public int Take { get; set; }

        /// <summary>
        /// One-based page number. It starts at 1, so Skip starts at 0.
        /// </summary>
        private int _selected = 1;

        protected int Selected
        {
            get => _selected;
            // Setting the page recomputes Skip through PageChanged.
            set
            {
                _selected = value;
                PageChanged(_selected);
            }
        }

        /// <summary>
        /// Keeps orders whose sales area is selected. When any stations exist, it also requires at
        /// least one line whose PublicId belongs to a checked station, so with stations present and
        /// none checked, no order passes. The search is a substring match on the ticket number:
        /// "12" matches 12, 112 and 120.
        /// </summary>
        protected IEnumerable<KitchenOrderListViewModel> FilteredOrders
        {
            get
            {
                return Orders.Where(x => SelectedSalesAreas.Contains(x.SalesAreaType))
                    .WhereIf(KitchenStations.Any(), 
                    x => x.OrderLines.Any(a => SelectedKitchenStations.Any(s => s.PublicIds.Contains(a.PublicId))))
                    .WhereIf(SearchTerm.IsNotNullOrWhiteSpace(), i => i.DisplayTicketNumber.ToString().Contains(SearchTerm));
            }
        }

		private ScreenSetupDialogModel ScreenSetupModel { get; set; } = new ScreenSetupDialogModel();
        /// <summary>
        /// Interval in milliseconds, so the orders reload every 15 seconds once started in
        /// OnInitializedAsync.
        /// </summary>
        private System.Timers.Timer _refreshTimer = new System.Timers.Timer(15000);

        /// <summary>
        /// Needs StoreId to be set. On success it replaces Orders wholesale, so local changes to
        /// the order objects are lost. On failure the previous list stays.
        /// </summary>
        public async Task RefreshAsync()
        {
            var response = await WebApiClient.Stores.Orders.External.GetKitchenOrdersAsync(StoreId.Value);
            if (response.Success)
            {
                Orders = response.Content.ToList();
                Orders.ForEach(x =>
                {
                    // The progress bar runs from KitchenStartAt, or OrderTime if the kitchen has
                    // not started. It ends at EndTime, or at DeliveryTime when EndTime is unset
                    // (DateTime.MinValue).
                    x.Progressbar = OrderCommonService.GetKitchenProgressbarInfo(StoreOrderSettings, x.SalesAreaType, x.KitchenStartAt ?? x.OrderTime,
                        x.EndTime == DateTime.MinValue ? x.DeliveryTime : x.EndTime, x.CompletedAt);
                });
                await StateHasChangedAsync();
            }
        }

        protected override async Task OnInitializedAsync()
        {
            // Users without the kitchen module claim are sent to the root page before any timer or
            // handler is set up.
            if (!IsEnabledKitchenModule())
            {
                NavigationManager.NavigateTo("/");
                return;
            }

            IsLoading = true;
            // Columns are derived from a 12-unit grid, so the page size is cards per row times
            // rows. For example, 3 columns and 2 rows give (12/3)*2 = 8. Integer division makes 5
            // columns give 12/5 = 2 cards per row.
            Take = (12 / KitchenScreenState.ColumnsCount) * KitchenScreenState.RowsCount;
            // InvokeAsync runs RefreshAsync on the component's dispatcher, because the timer fires
            // on a thread-pool thread.
            _refreshTimer.Elapsed += (s, e) => InvokeAsync(RefreshAsync);
            _refreshTimer.Start();

            IsLoading = false;

            await SetCurrentStore();

            // Switching store reruns the full load, so stations, orders and filters follow the new
            // store.
            AddEventHandler(ClientEventRoutingKeys.User.Store.Selected, async (EventData e) =>
            {
                await SetCurrentStore();
            });
        }

        private string GetKitchenScreenGroupName()
        {
            return "kitchen-screen";
        }

        /// <summary>
        /// The order matters. StoreId must be known before stations and orders are fetched, and
        /// stations must exist before their saved check state can be restored.
        /// </summary>
        private async Task SetCurrentStore()
        {
            IsStoreOnTerminating = await base.IsStoreOnTerminating();
            StoreId = await CurrentStoreProvider.GetStoreIdAsync();
            await SetBreadcrumbsAsync(new BreadcrumbItem(L["DalleRio.Web.Client.Pages.Kitchen.BreadCrumb"], null, true));
            // Stations are rebuilt from scratch with Checked false. The loop below re-checks those
            // whose ids were saved in KitchenScreenState.
            await GetKitchenStationsAsync();
			foreach (var station in KitchenStations.Where(x => KitchenScreenState.SelectedKitchenStationIds.Contains(x.Id)))
			{
                station.Checked = true;
			}

			await RefreshAsync();
            // Every load ends with all sales areas selected.
            ResetFilter();
        }

        protected Task ToggleKitchenStationSelection(KitchenStationModel kitchenStationModel, bool selected)
        {
            kitchenStationModel.Checked = selected;

            // Saves the ids of all checked stations, not only the toggled one, so SetCurrentStore
            // can restore the selection after a reload or store change.
            KitchenScreenState.SelectedKitchenStationIds = SelectedKitchenStations
                .Select(x => x.Id)
                .ToList();
            return Task.CompletedTask;
        }

        /// <summary>
        /// Rebuilds KitchenStationMenus from menus whose kitchen-station master data has printer
        /// routing activated. Menus whose latest published version cannot be fetched are skipped
        /// without error.
        /// </summary>
        private async Task GetKitchenStationsAsync()
        {
            var menus = await MenuService.GetMenusAsync(StoreId.Value);
            KitchenStationMenus.Clear();
            foreach (var menuCollection in menus)
            {
                if (menuCollection.MasterData.KitchenStation?.ActivatePrinterRouting == true)
                {
                    var response = await WebApiClient.Menus.Versions.GetLatestPublishedAsync(menuCollection.Id);
                    if (!response.Success || response.Content == null)
                    {
                        continue;
                    }
                    var menu = new DalleRio.Application.Menu.Engine.Menu
                    {
                        Id = menuCollection.Id,
                        Description = response.Content.MenuDescription,
                        MasterData = response.Content.MenuMasterData,
                        Name = menuCollection.Name
                    };

                    // Only active stations are kept. Names use the menu's default language, which
                    // is passed both as the wanted language and as the fallback.
                    var menuModel = new KitchenStationMenuModel
                    {
                        Id = menuCollection.Id,
                        Name = menuCollection.Name,
                        KitchenStations = menuCollection.MasterData.KitchenStation.KitchenStations
							.Where(x => x.Active.NullAsFalse())
							.Select(x => new KitchenStationModel
                            {
                                Id = x.Id,
                                Name = x.Name.GetTranslation(menuCollection.MasterData.DefaultLanguage.Value, menuCollection.MasterData.DefaultLanguage.Value),
                                PublicIds = new HashSet<string>()
                            }).ToHashSet()
                    };

                    // For each item in the menu's collections, gathers the kitchen-station ids
                    // from every KitchenStationsComponent found recursively for that item. Items
                    // without such components get an empty set.
                    var menuProductAssignedKitchenStation = menu.Description.Collections
                       .NullAsEnumerable()
                       .Where(i => i.Items.IsNotNullOrEmpty())
                       .SelectMany(i => i.Items)
                       .Select(i => new
                       {
                           Item = i,
                           KitchenStationIds = menu.Description
                               .GetComponentsRecursive<KitchenStationsComponent>(i)
                               .Where(a => a.KitchenStationIds.IsNotNullOrEmpty())
                               .SelectMany(b => b.KitchenStationIds)
                               .ToHashSet()
                       })
                       .ToImmutableList();

                    foreach (var item in menuProductAssignedKitchenStation)
                    {
                        // Adds the item's PublicId to each assigned station. For example, an item
                        // with PublicId p1 assigned to stations A and B is listed under both. Ids
                        // that match no active station are ignored through the null-conditional.
                        foreach (var kitchenStationId in item.KitchenStationIds)
                        {
                            menuModel.KitchenStations
                                .FirstOrDefault(i => i.Id == kitchenStationId)
                                ?.PublicIds.Add(item.Item.PublicId);
                        }
                    }

                    // Drops stations that no product routes to, so they never appear as filter
                    // choices.
                    menuModel.KitchenStations = menuModel.KitchenStations.Where(x => x.PublicIds.Any()).ToHashSet();
                    KitchenStationMenus.Add(menuModel);
                }
            }
        }

        /// <summary>
        /// Marking adds the entry. Unmarking removes the first entry with the same OrderLineId,
        /// which requires such an entry to exist, since First throws otherwise.
        /// </summary>
        protected async Task OnMarkProductAsCompletedChanged(MarkedProduct markedProduct)
        {
            if (markedProduct.IsMarked)
            {
                MarkedProducts.Add(markedProduct);
            }
            else
            {
                MarkedProducts.Remove(MarkedProducts.First(x => x.OrderLineId == markedProduct.OrderLineId));
            }

            await StateHasChangedAsync();
        }

        /// <summary>
        /// IsProcess stays true from the start of the request until every return path below, so the
        /// UI can block repeated actions while requests run.
        /// </summary>
        public async Task SetOrderLineStatusAsync(SetOrderLineStatusModel statusModel)
        {
            IsProcess = true;
            await StateHasChangedAsync();

            var response = await WebApiClient.Stores.Orders.External.Actions.SetOrderLineProcessStateAsync(StoreId.Value,
               statusModel.ExternalOrderId, new OrderLineProcessStateModel() { OrderLineIds = statusModel.OrderLineIds, OrderLineProcessState = statusModel.State });
            // A failed line update shows the server's Message field from the JSON body, but the
            // flow continues to the order-level steps.
            if (!response.Success)
            {
                var responseObject = JsonConvert.DeserializeObject<dynamic>(response.HttpResponseMessage.Content.ReadAsStringAsync().GetAwaiter().GetResult());
                Snackbar.Add($"{responseObject.Message}", Severity.Error);
            }

            // Only completions are broadcast to other screens, under the
            // kitchen-screen.order.updated routing key.
            if (statusModel.State == OrderLineProcessState.Completed)
            {
                await SignalRMessagePublisher.PublishAsync(e => e
                    .WithRoutingKey("kitchen-screen.order.updated")
                    .WithContent(statusModel)
                    .Build());
            }

            // Defaults to false, so a failed availability check never moves the order to
            // ReadyToServe.
            var isAvailableStatus = false;
            var availableResponse = await WebApiClient.Stores.Orders.External.Actions.IsAvailableSetOrderStatusAsync(StoreId.Value, statusModel.ExternalOrderId);
            if (availableResponse.Success)
            {
                isAvailableStatus = availableResponse.Content.IsAvailable;
            }

			// Sequential multi-station orders take their own path. It decides ReadyToServe against
			// the last sequence and always refreshes, even when the status may not be set.
			if (IsMultiStationOrder(statusModel.ExternalOrderId))
            {
                await MultiStationProcess(statusModel.ExternalOrderId, isAvailableStatus);
                await RefreshAsync();

                IsProcess = false;
                await StateHasChangedAsync();
                return;
            }

			if (!isAvailableStatus)
			{
                IsProcess = false;
                await StateHasChangedAsync();
                return;
            }

			// Single-station orders that the server allows are set to ReadyToServe. The list
			// refreshes only on success.
			var response2 = await WebApiClient.Stores.Orders.External.Actions.SetStatusAsync(StoreId.Value, statusModel.ExternalOrderId, ExternalOrderStatusTypes.ReadyToServe);
            if (!response2.Success)
            {
                var responseObject = JsonConvert.DeserializeObject<dynamic>(response2.HttpResponseMessage.Content.ReadAsStringAsync().GetAwaiter().GetResult());
                Snackbar.Add($"{L["DalleRio.Web.Client.Kitchen.StatusErrorMessage"]} : {responseObject.Message}", Severity.Error);
            }
            else
            {
                await RefreshAsync();
            }

             IsProcess = false;
            await StateHasChangedAsync();
        }

        /// <summary>
        /// Expects the order to be present in Orders. It reports the sequences reached by the
        /// stations checked on this screen, then sets ReadyToServe only when this screen's highest
        /// sequence is the order's last one.
        /// </summary>
        private async Task MultiStationProcess(Guid externalOrderId, bool isAvailableStatus)
        {
            var orderLinesInRelatedKs = Orders.FirstOrDefault(x => x.ExternalOrderId == externalOrderId);
            var publicIds = Orders.FirstOrDefault(x => x.ExternalOrderId == externalOrderId).OrderLines.Select(s => s.PublicId).ToList();
            // Uses only checked stations, so the result reflects what this screen is showing.
            var orderKitchenStationIds = SelectedKitchenStations.Where(x =>
                x.PublicIds.Any(a => publicIds.Contains(a)))
                .Select(s => s.Id).ToList();
            var availableSequances = KitchenScreenSettings.KitchenScreenSequences
                .Where(x => x.KitchenStations.Any(a => orderKitchenStationIds.Contains(a.Id)))
                .ToList();
            var localLastSequence = GetOrderLastSequence(externalOrderId);

            // Lists the stations of every reached sequence, in sequence-type order. All of them
            // are sent as completed.
            var x = availableSequances.OrderBy(x => x.KitchenSequenceType).SelectMany(x => x.KitchenStations).ToList();
            var completedKitchenStations = new CompletedKitchenStation() { Ids = x.Select(x => x.Id).ToList() };
            // The highest reached sequence type becomes the order's current kitchen sequence.
            var currentKitchenSequenceType = availableSequances.MaxBy(x => x.KitchenSequenceType).KitchenSequenceType;
            var response2 = await WebApiClient.Stores.Orders.External.Actions.SetOrderKitchenSequenceAsync(StoreId.Value, externalOrderId,
                new SetOrderKitchenSequenceModel()
				{
                    CompletedKitchenStations = completedKitchenStations.ToJson(),
                    CurrentKitchenSequenceType = currentKitchenSequenceType
				});

            if (!response2.Success)
            {
                var responseObject = JsonConvert.DeserializeObject<dynamic>(response2.HttpResponseMessage.Content.ReadAsStringAsync().GetAwaiter().GetResult());
                Snackbar.Add($"{L["DalleRio.Web.Client.Kitchen.StatusErrorMessage"]} : {responseObject.Message}", Severity.Error);
            }

            // Example: an order's lines route to stations in sequences 1 and 2. A screen showing
            // only the sequence 1 station sends current 1, which is not the last (2), so the order
            // stays open. A screen showing the sequence 2 station sends 2 and, if allowed, sets
            // ReadyToServe.
            if (currentKitchenSequenceType == localLastSequence.KitchenSequenceType && isAvailableStatus)
            {
                var response = await WebApiClient.Stores.Orders.External.Actions.SetStatusAsync(StoreId.Value, externalOrderId, ExternalOrderStatusTypes.ReadyToServe);
                if (!response.Success)
                {
                    var responseObject = JsonConvert.DeserializeObject<dynamic>(response.HttpResponseMessage.Content.ReadAsStringAsync().GetAwaiter().GetResult());
                    Snackbar.Add($"{L["DalleRio.Web.Client.Kitchen.StatusErrorMessage"]} : {responseObject.Message}", Severity.Error);
                }
            }
        }

        /// <summary>
        /// Unlike MultiStationProcess, this considers all of the order's stations, checked or not,
        /// and returns the sequence with the highest KitchenSequenceType among them.
        /// </summary>
        public KitchenScreenSequence GetOrderLastSequence(Guid externalOrderId)
        {
            var publicIds = Orders.FirstOrDefault(x => x.ExternalOrderId == externalOrderId).OrderLines.Select(s => s.PublicId).ToList();
            var orderKitchenStationIds = KitchenStations.Where(x =>
                x.PublicIds.Any(a => publicIds.Contains(a)))
                .Select(s => s.Id).ToList();
            var availableSequances = KitchenScreenSettings.KitchenScreenSequences
                .Where(x => x.KitchenStations.Any(a => orderKitchenStationIds.Contains(a.Id)))
                .ToList();
            return availableSequances.MaxBy(x => x.KitchenSequenceType);
        }

        /// <summary>
        /// True only when sequential kitchen is active, at least one sequence is configured, and
        /// the order's lines route to more than one station (checked or not). The order must be
        /// present in Orders.
        /// </summary>
        public bool IsMultiStationOrder(Guid externalOrderId)
		{
            if (KitchenScreenSettings.ActiveSequentialKitchen is false)
                return false;

            var publicIds = Orders.FirstOrDefault(x => x.ExternalOrderId == externalOrderId).OrderLines.Select(s => s.PublicId).ToList();
            return KitchenStations.Where(x =>
                x.PublicIds.Any(a => publicIds.Contains(a)))
                .Select(s => s.Id).ToList().Count() > 1 && KitchenScreenSettings.KitchenScreenSequences.Any();
        }

        /// <summary>
        /// Records the kitchen start time on the server. On success it reloads, so the progress bar
        /// starts from KitchenStartAt. Exceptions reset IsProcess before being handed to
        /// ErrorHandler.
        /// </summary>
        public async Task SetKitchenStartAt(Guid externalOrderId)
        {
            try
            {
                IsProcess = true;
                await StateHasChangedAsync();
                var response = await WebApiClient.Stores.Orders.External.Actions.SetKitchenStartAtAsync(StoreId.Value, externalOrderId);
                if (response.Success)
                {
                    ErrorHandler.Success(L["DalleRio.Web.Client.Pages.Kitchen.KitchenStartTimeUpdated"]);
                    await RefreshAsync();
                }
                else
                {
                    ErrorHandler.Error(L["DalleRio.Web.Client.Pages.Kitchen.KitchenStartTimeCouldntUpdate"]);
                }
                IsProcess = false;
                await StateHasChangedAsync();
            }
            catch (Exception exception)
            {
                IsProcess = false;
                await StateHasChangedAsync();
                ErrorHandler.ProcessError(exception);
            }
        }

        /// <summary>
        /// The first call for an order adds a confirmed entry. Later calls toggle that entry, so
        /// the remark flips between confirmed and unconfirmed.
        /// </summary>
        protected void ConfirmRemark(Guid externalOrderId)
        {
            if (ConfirmRemarks.Any(x => x.ExternalOrderId == externalOrderId))
            {
                var confirm = ConfirmRemarks.First(x => x.ExternalOrderId == externalOrderId);
                confirm.IsConfirm = !confirm.IsConfirm;
                return;
            }

            var confirmRemark = new ConfirmRemarksModel()
            {
                ExternalOrderId = externalOrderId,
                IsConfirm = true
            };

            ConfirmRemarks.Add(confirmRemark);
        }

        public List<ConfirmRemarksModel> ConfirmRemarks { get; set; } = new List<ConfirmRemarksModel>();
        public List<MarkedProduct> MarkedProducts { get; set; } = new List<MarkedProduct>();

        /// <summary>
        /// Assigning through SelectedSalesAreas re-renders, and CanReset becomes false.
        /// </summary>
        public void ResetFilter()
        {
            SelectedSalesAreas = SalesAreas.ToHashSet();
        }

        /// <summary>
        /// Page 1 gives 0, and page i gives (i-1)*Take. With Take 8, page 3 skips 16 orders.
        /// </summary>
        public async Task PageChanged(int i)
        {
            Skip = i == 1 ? 0 : (i - 1) * Take;
            await StateHasChangedAsync();
        }

        protected async Task ShowScreenSetupDialogAsync()
        {
            var options = new DialogOptions()
            {
                CloseButton = true,
                CloseOnEscapeKey = true,
                DisableBackdropClick = false,
            };

            // The dialog starts from the persisted grid and filter state plus the current screen
            // settings.
            ScreenSetupModel.RowCount = KitchenScreenState.RowsCount;
            ScreenSetupModel.ColmnCount = KitchenScreenState.ColumnsCount;
            ScreenSetupModel.KitchenStationFilterType = KitchenScreenState.FilterType;
            ScreenSetupModel.MarkProductsAsComplete = KitchenScreenSettings.MarkProductsAsComplete;
            ScreenSetupModel.TimeTheKitchenOrders = KitchenScreenSettings.TimeTheKitchenOrders;
            ScreenSetupModel.PrintCustomerReceipt = KitchenScreenSettings.PrintCustomerReceipt;
            ScreenSetupModel.KitchenSync = KitchenScreenSettings.KitchenSync;

            var parameters = new DialogParameters
            {
                { "ScreenSetup" , ScreenSetupModel},
                { "ShowFilterType" , KitchenStations.Any() },
            };

			var result = await DialogService.Show<ScreenSetupDialog>(string.Empty, parameters, options).Result;

			// A cancelled dialog changes nothing. Confirming stores the grid and filter in
			// KitchenScreenState and recomputes Take with the same formula as OnInitializedAsync.
			if (!result.Canceled)
			{
				var data = (ScreenSetupDialogModel)result.Data;
                KitchenScreenState.RowsCount = data.RowCount;
                KitchenScreenState.ColumnsCount = data.ColmnCount;
                Take = (12 / KitchenScreenState.ColumnsCount) * KitchenScreenState.RowsCount;
                KitchenScreenState.FilterType = data.KitchenStationFilterType;

                // The option flags are copied from ScreenSetupModel, the instance that was passed
                // to the dialog.
                KitchenScreenSettings.MarkProductsAsComplete = ScreenSetupModel.MarkProductsAsComplete;
                KitchenScreenSettings.TimeTheKitchenOrders = ScreenSetupModel.TimeTheKitchenOrders;
                KitchenScreenSettings.PrintCustomerReceipt = ScreenSetupModel.PrintCustomerReceipt;
                KitchenScreenSettings.KitchenSync = ScreenSetupModel.KitchenSync;
                await RefreshAsync();
            }
		}

        /// <summary>
        /// Stops the timer before disposing it, so no further refresh is queued for the removed
        /// page, and removes this page's event handlers.
        /// </summary>
        public override void Dispose()
        {
            _refreshTimer.Stop();
            _refreshTimer.Dispose();
            _refreshTimer = null;

            EventService.RemoveEventHandler(_eventHandlerId);

            GC.SuppressFinalize(this);
            base.Dispose();
        }

        /// <summary>
        /// Checks the kitchen module claim. OnInitializedAsync redirects to the root page when it
        /// is missing.
        /// </summary>
        public bool IsEnabledKitchenModule()
        {
            return AuthorizationControl(ApplicationClaims.Modules.Kitchen);
        }
    }
}
