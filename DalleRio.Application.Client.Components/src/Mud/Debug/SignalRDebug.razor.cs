/*
 * Backs a component that shows SignalR routing state: the router arrives by injection, the
 * subscribed group names come from the parent as a parameter, and selected messages are kept in a
 * set. Handlers are labelled by type name, with dynamic handlers labelled by the type of their
 * target object.
 */
using System.Collections.Generic;
using DalleRio.Application.SignalR;
using DalleRio.Application.SignalR.Message;
using DalleRio.Application.SignalR.Router;
using Microsoft.AspNetCore.Components;

namespace DalleRio.Application.Client.Components.Mud.Debug;

public class SignalRDebugBase : MudComponentBase
{
    [Inject]
    protected ISignalRRouter SignalRRouter { get; set; } = null!;

    [Parameter]
    public List<string> CurrentSubscribedGroups { get; set; } = null!;

    /// <summary>
    /// Names the type behind a handler; for the dynamic kind that is the type of Task.Target rather
    /// than DynamicSignalRMessageHandler itself.
    /// </summary>
    protected string GetTarget(ISignalRMessageHandler signalRMessageHandler)
    {
        if (signalRMessageHandler is DynamicSignalRMessageHandler dynamicSignalRMessageHandler)
        {
            return dynamicSignalRMessageHandler.Task.Target!.GetType().FullName!;
        }
        else
        {
            return signalRMessageHandler.GetType().FullName!;
        }
    }

    protected HashSet<SignalRMessage> SelectedMessages { get; set; } = new HashSet<SignalRMessage>();
}
