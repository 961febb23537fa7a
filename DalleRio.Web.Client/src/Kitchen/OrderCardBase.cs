/*
 * A Blazor card for one kitchen order that splits the order's top-level lines into those for the
 * screen's selected stations and the rest, each with its child choice lines, and keeps an
 * elapsed-minutes counter ticking once a minute. OnParametersSetAsync rebuilds all of this state
 * whenever the parent passes new parameters, and it re-subscribes to kitchen-screen order updates,
 * which change line states in place. Button handlers forward the order id or line ids to parent
 * callbacks. IsMultiStationOrder and IsActiveStation work out the card's place in sequential
 * preparation from the kitchen screen settings. Dispose stops the timer and drops the
 * subscription.
 */
using System.Timers;
using DalleRio.Application.SignalR.Message;
using JetBrains.Annotations;
using Microsoft.AspNetCore.Components;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Models.Settings;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Settings;
using Timer = System.Timers.Timer;
using MudBlazor;
using DalleRio.Web.Client.Pages.Order.CommonService;

namespace DalleRio.Web.Client.Pages.Kitchen;

public class OrderCardBase: WebPageComponentBase
{
    [Inject] protected IOrderCommonService OrderCommonService { get; set; }

    [Inject] protected IKitchenScreenSettings KitchenScreenSettings { get; set; }
    [Inject] protected IStoreOrderSettings StoreOrderSettings { get; set; }

    [Parameter]
    public bool IsProcess { get; set; }

    [Parameter]
    public bool DisableButtons { get; set; }

    [Parameter]
    public KitchenStationFilterType KitchenStationFilterType { get; set; }

    [Parameter]
    public bool MarkableProductsAsComplete { get; set; }

    [Parameter]
    public bool TimeTheKitchenOrders { get; set; }

    [Parameter]
    public bool KitchenSync { get; set; }

    [Parameter]
    public KitchenOrderListViewModel Order { get; set; }

    [Parameter]
    public List<ConfirmRemarksModel> ConfirmRemarks { get; set; }
    [Parameter]
    public List<MarkedProduct> MarkedProducts { get; set; }

    [Parameter]
    public string CardWidth { get; set; }

    [Parameter]
    public string CardHeight { get; set; }

    [Parameter]
    public EventCallback<Guid> OnSetStatus { get; set; }

    [Parameter]
    public EventCallback<SetOrderLineStatusModel> OnSetOrderLineStatus { get; set; }

    [Parameter]
    public EventCallback<Guid> OnConfirmRemark { get; set; }

    [Parameter]
    public EventCallback<MarkedProduct> OnMarkProductAsCompleted { get; set; }

    [Parameter]
    public EventCallback<Guid> OnSetKitchenStartAt { get; set; }

    [Parameter]
    public IEnumerable<KitchenStationModel> KitchenStations { get; set; }

    [Parameter]
    public IEnumerable<KitchenStationModel> SelectedKitchenStations { get; set; }

    [Parameter]
    public bool HasKitchenStations { get; set; }

    /// <summary>
    /// Created once per card instance, so every registration and clearing below targets only this
    /// card's handlers.
    /// </summary>
    private readonly Guid _signalRKey = Guid.NewGuid();
    /// <summary>
    /// True while at least one of this screen's products is still unmarked; false when all are
    /// marked or the list is empty.
    /// </summary>
    protected bool IsAllProductsAsMarked => KitchenStationProducts.Any(x => x.IsMarkedAsCompleted == false);

    private Timer _refreshTimer;

    /// <summary>
    /// Top-level lines for the selected stations, rebuilt on each parameter set, so a mark set by
    /// HandleMarkProductAsCompletedAsync lasts only until the next rebuild reads MarkedProducts
    /// again.
    /// </summary>
    protected List<MarkableProduct> KitchenStationProducts { get; set; } = new();
    /// <summary>
    /// Top-level lines outside the selected stations; only these receive state changes from
    /// OnOrderLineUpdated.
    /// </summary>
    protected List<MarkableProduct> OtherKitchenStationProducts { get; set; } = new();

    protected Guid? StoreId { get; set; }
    protected Color PrinterButtonColor { get; set; }
    /// <summary>
    /// Minutes since the kitchen start, rounded up by CalculateTime.
    /// </summary>
    public int Time;


    protected override async Task OnParametersSetAsync()
    {
        // Resolved first because PrintLabelTicket reads StoreId.Value.
        StoreId = await GetStoreIdAsync();

        // Clearing before adding keeps repeated parameter sets from registering the handler again
        // under the same key.
        SignalRRouter.ClearSignalRMessageHandlers(_signalRKey);
        SignalRRouter.AddSignalRMessageHandler(_signalRKey, "kitchen-screen.order.updated",
            OnOrderLineUpdated);

        // Each product wraps one top-level line (ParentId null) and collects as Choices the lines
        // whose ParentId is its Id. The station name comes from the first station whose PublicIds
        // contain the line's PublicId, or is null if there is none. The line counts as marked when
        // MarkedProducts has an entry with its Id.
        KitchenStationProducts = Order.OrderLines
                                      .Where(x => x.ParentId == null)
                                      .WhereIf(HasKitchenStations,
                                           x => SelectedKitchenStations.Any(a
                                                    => a.PublicIds.Contains(x.PublicId)))
                                      .Select(x => new MarkableProduct
                                       {
                                           OrderLine = x,
                                           Choices = Order.OrderLines
                                                          .Where(i => i.ParentId == x.Id)
                                                          .ToList(),
                                           KitchenStationName = KitchenStations.FirstOrDefault(a => a.PublicIds.Contains(x.PublicId))?.Name,
                                           IsMarkedAsCompleted = MarkedProducts.FirstOrDefault(i => i.OrderLineId == x.Id).IsNotNull()
                                       })
                                      .ToList();



        // DoNotShow gives an empty list. Without kitchen stations the filter keeps every top-level
        // line, so each line appears in both lists.
        OtherKitchenStationProducts =
            KitchenStationFilterType == KitchenStationFilterType.DoNotShow
                ? new List<MarkableProduct>()
                : Order.OrderLines
                       .Where(x => x.ParentId == null)
                       .WhereIf(HasKitchenStations,
                            x => SelectedKitchenStations.None(a =>
                                a.PublicIds.Contains(x.PublicId)))
                       .Select(x => new MarkableProduct
                        {
                            OrderLine = x,
                            Choices = Order.OrderLines.Where(i => i.ParentId == x.Id).ToList(),
                            KitchenStationName = KitchenStations.FirstOrDefault(a => a.PublicIds.Contains(x.PublicId))?.Name
                        })
                       .ToList();

        PrinterButtonColor = await OrderCommonService.GetPrinterButtonColorAsync();
        // The timer starts only for orders below ReadyToServe that have a start time. Otherwise Time
        // keeps its last value.
        if (TimeTheKitchenOrders && Order.Status < ExternalOrderStatusTypes.ReadyToServe)
        {
            if (Order.KitchenStartAt.HasValue)
            {
                // Calculated now so the first render shows the elapsed minutes instead of waiting
                // a full minute for the first tick.
                CalculateTime();

                // The previous timer is stopped and disposed before it is replaced; otherwise each
                // parameter set would leave one more timer firing.
                _refreshTimer?.Stop();
                _refreshTimer?.Dispose();
                _refreshTimer = new Timer(60000);
                _refreshTimer.Elapsed += (_, _) =>
                {
                    // Elapsed runs on a thread-pool thread, so the update is marshalled through
                    // InvokeAsync to the component's dispatcher before rendering.
                    InvokeAsync(async () =>
                    {
                        CalculateTime();
                        await StateHasChangedAsync();
                    });
                };
                _refreshTimer.Start();
            }
        }
        await StateHasChangedAsync();
    }


    private async Task OnOrderLineUpdated(SignalRMessage signalRMessage)
    {
        var changeOrderLineInfo = signalRMessage.GetContent<SetOrderLineStatusModel>();

        // All cards register for the same message name, so messages for other orders are ignored
        // here.
        if (Order.ExternalOrderId != changeOrderLineInfo.ExternalOrderId)
            return;

        // Ids not found among OtherKitchenStationProducts, including lines of this screen's own
        // stations, are skipped.
        Parallel.ForEach(changeOrderLineInfo.OrderLineIds, orderLineId =>
        {
            var product = OtherKitchenStationProducts.FirstOrDefault(x => x.OrderLine.Id == orderLineId);
            if (product != null)
            {
                product.OrderLine.ProcessState = changeOrderLineInfo.State;
            }
        });
        
        await StateHasChangedAsync();
    }

    public override void Dispose()
    {
        // Stopping the timer and clearing the handlers keeps timer ticks and messages from
        // reaching a disposed card.
        _refreshTimer?.Stop();
        _refreshTimer?.Dispose();
        SignalRRouter.ClearSignalRMessageHandlers(_signalRKey);
        base.Dispose();
    }

    protected void CalculateTime()
    {
        if (Order.KitchenStartAt.HasValue)
        {
            var diff = DateTime.UtcNow - Order.KitchenStartAt.Value;
            // Ceiling rounds any started minute up: a start 3 min 10 s ago gives 3.17 minutes, so
            // Time is 4.
            Time = (int)Math.Ceiling(diff.TotalMinutes);
        }
    }

    /// <summary>
    /// Passes the order's ExternalOrderId, not any line ids, to the parent.
    /// </summary>
    protected async Task HandleSetStatusAsync()
    {
        if (OnSetStatus.IsNotNull())
        {
            if (OnSetStatus.HasDelegate)
            {
                await OnSetStatus.InvokeAsync(Order.ExternalOrderId);
            }
        }
    }

    protected async Task HandleSetOrderLineStatusAsync(Guid oderLineId, OrderLineProcessState state)
    {
        // Unlike the overload below, this skips the HasDelegate check; EventCallback.InvokeAsync
        // completes without effect when no delegate is bound.
        var setOrderLineStatus = new SetOrderLineStatusModel(new List<Guid> { oderLineId },
            Order.ExternalOrderId, state);
        await OnSetOrderLineStatus.InvokeAsync(setOrderLineStatus);
    }

    protected async Task HandleSetOrderLineStatusAsync(OrderLineProcessState state)
    {
        if (OnSetOrderLineStatus.IsNotNull())
        {
            if (OnSetOrderLineStatus.HasDelegate)
            {
                // Sends the ids of every top-level line on this screen's stations in one model;
                // child choice lines and other stations' lines are left out.
                var setOrderLineStatus = new SetOrderLineStatusModel(
                    KitchenStationProducts.Select(s => s.OrderLine.Id).ToList(),
                    Order.ExternalOrderId, state);
                await OnSetOrderLineStatus.InvokeAsync(setOrderLineStatus);
            }
        }
    }

    protected async Task HandleConfirmRemarkAsync()
    {
        if (OnConfirmRemark.IsNotNull())
        {
            if (OnConfirmRemark.HasDelegate)
            {
                await OnConfirmRemark.InvokeAsync(Order.ExternalOrderId);
            }
        }
    }

    protected async Task HandleMarkProductAsCompletedAsync(bool value, Guid orderLineId)
    {
        // First throws when no product on this screen's stations has that id, so callers must pass
        // ids of lines from KitchenStationProducts.
        var kitchenStationProduct = KitchenStationProducts.First(x => x.OrderLine.Id == orderLineId);
        kitchenStationProduct.IsMarkedAsCompleted = value;

        // Rendering before the callback shows the new mark at once while the parent handles it.
        await StateHasChangedAsync();

        if (OnMarkProductAsCompleted.IsNotNull())
        {
            if (OnMarkProductAsCompleted.HasDelegate)
            {
                await OnMarkProductAsCompleted.InvokeAsync(new MarkedProduct()
                {
                    OrderLineId = orderLineId, IsMarked = value
                });
            }
        }
    }

    protected async Task HandleSetKitchenStartAtAsync()
    {
        if (OnSetKitchenStartAt.IsNotNull())
        {
            if (OnSetKitchenStartAt.HasDelegate)
            {
                await OnSetKitchenStartAt.InvokeAsync(Order.ExternalOrderId);
            }
        }
    }

    protected async Task PrintLabelTicket(Guid externalOrderId)
    {
        try
        {
            // If StoreId is null, Value throws and the catch below reports it through ProcessError
            // like any API failure.
            var result = await WebApiClient.Stores.Orders.External.Actions.PrintLabelTicketAsync(StoreId.Value, externalOrderId);

            if (result.Success)
            {
                ErrorHandler.Success(L["DalleRio.Web.Client.Pages.Kitchen.OrderCard.PrintSuccessful"]);
            }
            else
            {
                ErrorHandler.Error(L["DalleRio.Web.Client.Pages.Kitchen.OrderCard.PrintFailed"]);
            }
        }
        catch (Exception ex)
        {
            ErrorHandler.ProcessError(ex);
        }
    }


    [PublicAPI]
    public bool IsMultiStationOrder()
    {
        if (KitchenScreenSettings.ActiveSequentialKitchen == false)
            return false;

        List<string> publicIds = Order.OrderLines.Select(s => s.PublicId).ToList();
        // Iterating stations rather than lines counts each station once, so two lines on the same
        // station still give a count of 1. The order is multi-station only with two or more
        // stations and at least one configured sequence.
        List<Guid> orderKitchenStationIds = KitchenStations.Where(x => x.PublicIds.Any(a => publicIds.Contains(a))).Select(s => s.Id).ToList();

        return orderKitchenStationIds.Count > 1
            && KitchenScreenSettings.KitchenScreenSequences.Any();
    }

    /// <summary>
    /// Decides this card's role on a screen under sequential preparation. CompletedStation means the order
    /// has reached this screen's last sequence, StartStation means it is heading here or has not started,
    /// and WaitOtherStation means earlier sequences have not taken it yet.
    /// </summary>
    public KitchenActiveStationTypes IsActiveStation()
    {
        List<string> publicIds = Order.OrderLines.Select(s => s.PublicId).ToList();
        List<Guid> orderKitchenStationIds = KitchenStations.Where(x => x.PublicIds.Any(a => publicIds.Contains(a))).Select(s => s.Id).ToList();

        // Only sequences that contain a station serving one of the order's lines are kept.
        List<KitchenScreenSequence> sequences =
            KitchenScreenSettings.KitchenScreenSequences.Where(x => x.KitchenStations.Any(a => orderKitchenStationIds.Contains(a.Id))).ToList();

        var lastSequence = sequences.MaxBy(m => m.KitchenSequenceType);
        var firstSequence = sequences.MinBy(m => m.KitchenSequenceType);

        // Выбранные столы для текущего экрана
        List<KitchenStationModel> selectedKitchenStations = KitchenStations.Where(x => x.Checked).ToList();
        // Checked stations are narrowed to those serving the order, so their sequences are a
        // subset of sequences; whenever any exist, lastSequence is set as well.
        List<Guid> selectedKitchenStationIds = selectedKitchenStations.Where(x => x.PublicIds.Any(a => publicIds.Contains(a))).Select(s => s.Id).ToList();
        List<KitchenScreenSequence> selectedKitchenScreenSequences  =
            KitchenScreenSettings.KitchenScreenSequences.Where(x => x.KitchenStations.Any(a => selectedKitchenStationIds.Contains(a.Id))).ToList();

        // If none of the order's lines belong to a checked station, the result is StartStation.
        if (selectedKitchenScreenSequences.Any() == false)
            return KitchenActiveStationTypes.StartStation;

        KitchenScreenSequence lastSelectedSequence =  selectedKitchenScreenSequences.MaxBy(m => m.KitchenSequenceType);
        KitchenScreenSequence selectedMinSequence = selectedKitchenScreenSequences.MinBy(m => m.KitchenSequenceType);
        IEnumerable<KitchenSequenceTypes> selectedSequencesIds = selectedKitchenScreenSequences.Select(x => x.KitchenSequenceType);
        IEnumerable<KitchenSequenceTypes> sequencesIds = sequences.Select(x => x.KitchenSequenceType);

        // This screen covers every sequence the order touches, so the order is CompletedStation only at its
        // last sequence and StartStation otherwise, including before any sequence starts.
        if (sequencesIds.All(item => selectedSequencesIds.Contains(item)))
        {
            if (Order.CurrentKitchenSequenceType.HasValue)
            {
                 if (Order.CurrentKitchenSequenceType.Value == lastSequence.KitchenSequenceType)
                 {
                     return KitchenActiveStationTypes.CompletedStation;
                 }
            }
            return KitchenActiveStationTypes.StartStation;
        }

        // Если уже сустанавливали предыдущие столы
        if (sequencesIds.Any(item => item < selectedMinSequence.KitchenSequenceType))
        {
            // Example: the order touches sequences 1 and 2 and this screen holds only 2, so
            // previousStations is [1]. With no current sequence the order waits for another
            // station. At current 1 the next sequence is 2, which is selected, giving
            // StartStation. At current 2 there is no later sequence, and the final check returns
            // CompletedStation.
            var previousStations = sequencesIds.Where(item => item < selectedMinSequence.KitchenSequenceType).ToList();

            // Every selected sequence is at least selectedMin, so none can be among the earlier
            // ones, and an order that has not started returns WaitOtherStation here.
            if (Order.CurrentKitchenSequenceType == null)
            {
                // Если заказа ещё не отображался ни на одном столе
                if (selectedKitchenScreenSequences.Select(x => x.KitchenSequenceType).Any(a => previousStations.Contains(a)) == false)
                    return KitchenActiveStationTypes.WaitOtherStation;
            }

            // With no current sequence the next one is the order's first; otherwise it is the
            // smallest sequence after the current one, which may not exist.
            KitchenScreenSequence nextSequence = Order.CurrentKitchenSequenceType.HasValue
                ? sequences.Where(x => x.KitchenSequenceType > Order.CurrentKitchenSequenceType).MinBy(x => x.KitchenSequenceType)
                :  firstSequence;

            // Covers the case where the order already stands at its last sequence and no later one
            // exists.
            if (nextSequence.IsNotNull())
            {
                if (selectedSequencesIds.Any(a => a == nextSequence.KitchenSequenceType))
                {
                    return KitchenActiveStationTypes.StartStation;
                }
            }
        }

        if (Order.CurrentKitchenSequenceType.HasValue)
        {
            // With >= an order already past this screen's last sequence still counts as CompletedStation.
            if (Order.CurrentKitchenSequenceType.Value >= lastSelectedSequence.KitchenSequenceType)
            {
                return KitchenActiveStationTypes.CompletedStation;
            }
        }
        // Otherwise the order has not yet reached this screen's last selected sequence, so it
        // still counts as to be started here.
        return KitchenActiveStationTypes.StartStation;
    }

    #region Styles

    protected string OtherKitchenStationProductStyle
    {
        get
        {
            // Applies only to the other stations' lines; DoNotShow and any other value get an
            // empty style.
            return KitchenStationFilterType switch
            {
                KitchenStationFilterType.ShowGrayedOut => "opacity:0.6; filter:grayscale(100%);",
                KitchenStationFilterType.ShowStrikedOut => "text-decoration:line-through;",
                _ => string.Empty
            };
        }
    }

    #endregion
}
