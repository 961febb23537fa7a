/*
 * Backs a component that labels event handlers by type name and keeps a set of selected Event
 * objects, where adding an equal item twice has no effect.
 */
using System.Collections.Generic;
using DalleRio.Application.Events;

namespace DalleRio.Application.Client.Components.Mud.Debug;

public class EventsDebugBase : MudComponentBase
{
    /// <summary>
    /// For a DynamicEventHandler the label is the type of the object in its Task.Target, not the
    /// wrapper's own type.
    /// </summary>
    protected string GetTarget(IEventHandler eventHandler)
    {
        if (eventHandler is DynamicEventHandler dynamicEventHandler)
        {
            return dynamicEventHandler.Task.Target!.GetType().FullName!;
        }
        else
        {
            return eventHandler.GetType().FullName!;
        }
    }

    protected HashSet<Event> SelectedMessages { get; set; } = new HashSet<Event>();
}
