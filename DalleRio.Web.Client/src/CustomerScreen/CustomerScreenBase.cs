/*
 * Base component for the customer-facing screen that shows the current order. When
 * CustomerScreenState.Name is set, initialization joins the SignalR group for that name and
 * registers order update and completion handlers under a per-instance key. It also publishes an
 * alive message to group "all" at once, and again every minute by timer. Without a name it enters
 * configuring mode, and OnApplyConfigurationAsync reruns initialization once the name is set.
 * Dispose stops the timer, leaves the group and clears the handlers.
 */
using System.Timers;
using DalleRio.Application.Client.Extensions;
using DalleRio.Application.SignalR;
using DalleRio.Application.SignalR.Message;
using DalleRio.Web.Domain.Settings;
using Microsoft.AspNetCore.Components;
using Newtonsoft.Json;

namespace DalleRio.Web.Client.Pages.CustomerScreen;

public class CustomerScreenBase : WebPageComponentBase
{
    /// <summary>
    /// Groups this instance's router handlers so they can be cleared together without touching
    /// other registrations.
    /// </summary>
    private readonly Guid _signalRKey = Guid.NewGuid();

    [Inject]
    public ICustomerScreenState CustomerScreenState { get; set; }

    [Inject]
    public ISignalRMessagePublisher SignalRMessagePublisher { get; set; }

    [Inject]
    public IApplicationHubConnection ApplicationHubConnection { get; set; }

    [Inject]
    public ICustomerScreenDisplaySettings Settings { get; set; }

    private System.Timers.Timer _timer;

    private string _subscribedGroupName;

    /// <summary>
    /// Inline CSS rebuilt from display settings on each read; font sizes are in points.
    /// </summary>
    protected string HeaderStyle => $"font-family: {Settings.HeaderFontFamily}; font-size: {Settings.HeaderFontSize}pt; color: {Settings.HeaderFontColor}; font-weight: bold;";
    protected string ChoiceStyle => $"font-family: {Settings.ProductTextFontFamily}; font-size: {Settings.ProductTextFontSize}pt; color: {Settings.ProductTextFontColor};";
    protected string ProductStyle => ChoiceStyle + " font-weight: bold;";
    protected string TotalStyle => ChoiceStyle + " font-weight: bold;";

    /// <summary>
    /// Null means no order is shown; replaced by OnOrderUpdated and cleared by OnOrderCompleted.
    /// </summary>
    protected List<OptimizedShoppingCart> ShoppingCarts { get; set; }
    protected bool IsConfiguring;
    protected bool IsStoreOnTerminating { get; set; }

    /// <summary>
    /// Reruns initialization so a newly entered Name takes effect, then re-renders.
    /// </summary>
    protected async Task OnApplyConfigurationAsync()
    {
        IsConfiguring = false;
        await OnInitializedAsync();
        await StateHasChangedAsync();
    }

    protected override async Task OnInitializedAsync()
    {
        IsStoreOnTerminating = await base.IsStoreOnTerminating();
        if (CustomerScreenState.Name.IsNotNullOrWhiteSpace())
        {
            await EnableCustomerScreenAsync();
            await SendAliveMessageAsync();
        }
        else
        {
            IsConfiguring = true;
        }
    }

    private async Task EnableCustomerScreenAsync()
    {
        // Drops any earlier timer so rerunning initialization does not leave two timers each
        // sending alive messages.
        _timer?.Dispose();
        _timer = null;

        _timer = new System.Timers.Timer(TimeSpan.FromMinutes(1).TotalMilliseconds)
        {
            Enabled = true, AutoReset = true
        };
        _timer.Elapsed += OnTimerElapsed;

        // When Name changed since the last subscription, the old group is left first. Example:
        // "customer-screen.A" is left when Name becomes "B".
        if (_subscribedGroupName != null && _subscribedGroupName != GetGroupName())
        {
            await ApplicationHubConnection.UnsubscribeFromGroupsAsync(_subscribedGroupName.AsList());
        }
        _subscribedGroupName = GetGroupName();
        await ApplicationHubConnection.SubscribeToGroupsAsync(GetGroupName().AsList());

        // Clearing before adding keeps repeated enabling from registering duplicate handlers.
        SignalRRouter.ClearSignalRMessageHandlers(_signalRKey);
        SignalRRouter.AddSignalRMessageHandler(_signalRKey, "customer-screen.order.updated", OnOrderUpdated);
        SignalRRouter.AddSignalRMessageHandler(_signalRKey, "customer-screen.order.completed", OnOrderCompleted);
    }

    private async Task OnOrderUpdated(SignalRMessage signalRMessage)
    {
        // The payload uses the one-letter JSON names of OptimizedShoppingCart.
        ShoppingCarts = signalRMessage.GetContent<List<OptimizedShoppingCart>>();
        await StateHasChangedAsync();
    }

    private async Task OnOrderCompleted(SignalRMessage signalRMessage)
    {
        ShoppingCarts = null;
        await StateHasChangedAsync();
    }

    /// <summary>
    /// Runs on a timer thread and checks Name again, so clearing the name stops further alive
    /// messages.
    /// </summary>
    private async void OnTimerElapsed(object sender, ElapsedEventArgs e)
    {
        if (CustomerScreenState.Name.IsNotNullOrWhiteSpace())
        {
            await SendAliveMessageAsync();
        }
    }

    private async Task SendAliveMessageAsync()
    {
        // The content is Name; ClientCustomerScreenAliveSignalRMessageHandler compares it with its
        // TargetName.
        await SignalRMessagePublisher.PublishAsync(builder => builder
            .ForGroup("all")
            .WithRoutingKey("customer-screen.alive")
            .WithContent(CustomerScreenState.Name)
            .Build());
    }

    /// <summary>
    /// Must match between subscribe and unsubscribe, so the group joined is kept and left again
    /// when Name changes.
    /// </summary>
    private string GetGroupName()
    {
        return "customer-screen." + CustomerScreenState.Name;
    }

    public override async void Dispose()
    {
        base.Dispose();
        _timer?.Dispose();
        _timer = null;
        // Falls back to the current group name when no subscription was recorded.
        await ApplicationHubConnection.UnsubscribeFromGroupsAsync((_subscribedGroupName ?? GetGroupName()).AsList());
        SignalRRouter.ClearSignalRMessageHandlers(_signalRKey);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// One-letter JSON property names map the compact order payload onto these readable properties.
    /// </summary>
    public class OptimizedShoppingCart
    {
        [JsonProperty("g")]
        public string ProductGroupName { get; set; }

        [JsonProperty("q")]
        public int Quantity { get; set; }

        [JsonProperty("n")]
        public string Name { get; set; }

        [JsonProperty("p")]
        public decimal Price { get; set; }

        [JsonProperty("r")]
        public string Remarks { get; set; }

        [JsonProperty("c")]
        public List<OptimizedShoppingCartChoice> Choices { get; set; }
    }

    /// <summary>
    /// A chosen option of a cart line, with the same one-letter JSON names for quantity, name and
    /// price.
    /// </summary>
    public class OptimizedShoppingCartChoice
    {
        [JsonProperty("q")]
        public int Quantity { get; set; }

        [JsonProperty("n")]
        public string Name { get; set; }

        [JsonProperty("p")]
        public decimal Price { get; set; }
    }
}
