/*
 * Watches for alive signals from the customer screen this client is paired with, and warns when
 * they stop. HandleAsync records the current time whenever an alive message's content equals
 * TargetName from the shared customer screen state. A repeating one-minute timer compares that
 * time with now. Once more than two minutes have passed, it shows a localized warning snackbar, at
 * most once every five minutes. Nothing is checked while TargetName is empty.
 */
using DalleRio.Application.Localization.LanguageResources;
using DalleRio.Application.SignalR;
using DalleRio.Application.SignalR.Message;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.CustomerScreen;

[Binding(typeof(ISignalRMessageHandler), BindingType = BindingTypes.Self, Lifetime = ServiceLifetime.Scoped)]
public class ClientCustomerScreenAliveSignalRMessageHandler : ISignalRMessageHandler
{
    public string RoutingKeyPattern { get; } = "customer-screen.alive";

    /// <summary>
    /// Starts at construction, so a warning can come only after two silent minutes from creation.
    /// </summary>
    private DateTime _targetLastActivity = DateTime.UtcNow;
    /// <summary>
    /// MinValue makes the first snackbar gap huge, so the first silent check warns at once.
    /// </summary>
    private DateTime _lastSnackbarMessageShowed = DateTime.MinValue;

    private readonly ICustomerScreenState _customerScreenState;
    private readonly ISnackbar _snackbar;
    private readonly IStringLocalizer<Global> L;

    private readonly System.Timers.Timer _timer;

    public ClientCustomerScreenAliveSignalRMessageHandler(ICustomerScreenState customerScreenState, ISnackbar snackbar, IStringLocalizer<Global> l)
    {
        _customerScreenState = customerScreenState;
        _snackbar = snackbar;
        L = l;
        _timer = new System.Timers.Timer(TimeSpan.FromMinutes(1).TotalMilliseconds)
        {
            Enabled = true,
            AutoReset = true
        };

        _timer.Elapsed += OnTimerElapsed;
    }

    private void OnTimerElapsed(object sender, System.Timers.ElapsedEventArgs e)
    {
        if (_customerScreenState.TargetName.IsNullOrWhiteSpace())
        {
            return;
        }

        var now = DateTime.UtcNow;
        var timeSpan = now.Subtract(_targetLastActivity);
        // Duration keeps the gap positive even if the clock moved backwards. Example: last alive
        // 10:00 and timer at 10:03 gives 3 > 2; with the last snackbar at 10:01 that gap is 2, not
        // above 5, so nothing is shown.
        timeSpan = timeSpan.Duration();
        if (timeSpan.TotalMinutes > 2)
        {
            now = DateTime.UtcNow;
            timeSpan = now.Subtract(_lastSnackbarMessageShowed);
            timeSpan = timeSpan.Duration();
            if (timeSpan.TotalMinutes > 5)
            {
                _lastSnackbarMessageShowed = DateTime.UtcNow;
                _snackbar.Add($"{L["DalleRio.Web.Client.Pages.CustomerScreen.CustomerScreenIsNotActive", _customerScreenState.TargetName]}", Severity.Warning);
            }
        }
    }
    public Task HandleAsync(SignalRMessage signalRMessage)
    {
        // Alive messages from screens other than the target are ignored.
        if (signalRMessage.GetContent<string>() == _customerScreenState.TargetName)
        {
            _targetLastActivity = DateTime.UtcNow;
        }

        return Task.CompletedTask;
    }
}
