/*
 * Backs a notification panel that shows the parent's notification items, newest first, filtered by
 * the chosen view and capped at 20 unless load-more is on. It also tracks which overlays are open:
 * the filters panel, the actions panel and the box itself. Each handler changes these flags,
 * closes the other panel and awaits StateHasChangedAsync to re-render. Bulk actions and read
 * changes go back to the parent through event callbacks. The only direct change to data here is
 * setting IsRead on a single item.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using DalleRio.Application.Client.Components.Mud.Notifications.Enums;
using DalleRio.Application.Client.Components.Mud.Notifications.Views;
using DalleRio.Application.Common.Enums;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Application.Client.Components.Mud.Notifications;

public class MudNotificationBase : MudComponentBase
{
    /// <summary>
    /// Used by OpenAndCloseAsync to close the menu, so it must be assigned before the box is
    /// closed.
    /// </summary>
    public MudMenu Menu;

    #region parameters

    [Parameter]
    public List<MudNotificationItemModel> MudNotificationItems { get; set; }

    [Parameter]
    public TimeZoneInfo StoreTimeZoneInfo { get; set; } = TimeZoneInfo.Local;

    [Parameter]
    public CultureInfo StoreCultureInfo { get; set; }

    [Parameter]
    public string BagetIcon { get; set; }

    [Parameter]
    public Color BagetIconColor { get; set; }

    [Parameter]
    public EventCallback MarkAllAsReadEvent { get; set; }

    [Parameter]
    public EventCallback ArchiveAllEvent { get; set; }

    [Parameter]
    public EventCallback<Guid> ChangeReadStatusEvent { get; set; }

    [Parameter]
    public EventCallback<List<MudNotificationItemModel>> MudNotificationItemsChanged { get; set; }

    #endregion

    /// <summary>
    /// Recomputed on every read, so MudNotificationItems must be set first, because the LINQ calls
    /// throw on a null source. The three conditions exclude each other: All keeps unarchived items,
    /// Archived keeps archived items, and any other view keeps unarchived items whose Type equals
    /// Notification. For example, 35 unarchived items under All with LoadMore false give the newest
    /// 20.
    /// </summary>
    protected List<MudNotificationItemModel> MudNotificationItemsFiltered =>
        MudNotificationItems
            .OrderByDescending(x => x.CreatedDateTick)
            .WhereIf(NotificationFilterType == NotificationFilterTypes.All, x => !x.IsArchived)
            .WhereIf(NotificationFilterType == NotificationFilterTypes.Archived, x => x.IsArchived)
            .WhereIf(NotificationFilterType != NotificationFilterTypes.All && NotificationFilterType != NotificationFilterTypes.Archived,
                x => x.Type == Notification && !x.IsArchived)
            .Take(LoadMore ? MudNotificationItems.Count : 20)
            .ToList();

    protected bool LoadMore { get; set; }

    /// <summary>
    /// Set true while the filters or actions panel is open, and cleared whenever both are closed.
    /// </summary>
    protected bool IsDisabledMenu { get; set; }

    protected bool IsShowFilters { get; set; }

    protected bool IsShowActions { get; set; }

    protected bool IsShowNotificationBox { get; set; }

    protected NotificationFilterTypes NotificationFilterType { get; set; }

    /// <summary>
    /// Only affects filtering when NotificationFilterType is neither All nor Archived.
    /// </summary>
    protected NotificationType Notification { get; set; }


    /// <summary>
    /// Opening filters forces actions closed, so at most one panel is open at a time.
    /// </summary>
    protected async Task ShowFiltersAsync()
    {
        IsShowFilters = !IsShowFilters;
        IsShowActions = false;
        IsDisabledMenu = IsShowFilters;

        await StateHasChangedAsync();
    }

    protected async Task ShowActionsAsync()
    {
        IsShowActions = !IsShowActions;
        IsShowFilters = false;
        IsDisabledMenu = IsShowActions;

        await StateHasChangedAsync();
    }

    /// <summary>
    /// Only non-null arguments change state. The loadMore argument is stored inverted: passing true
    /// sets LoadMore false (back to 20 items), and passing false lifts the cap, so callers pass the
    /// current LoadMore value to toggle it. Every call closes both panels.
    /// </summary>
    protected async Task FilteredNotifications(NotificationFilterTypes? notificationFilterType = null,
        NotificationType? notificationType = null, bool? loadMore = null)
    {
        if (notificationFilterType != null)
            NotificationFilterType = notificationFilterType.Value;

        if (loadMore != null)
            LoadMore = !loadMore.Value;

        if (notificationType != null)
            Notification = notificationType.Value;

        IsShowActions = false;
        IsShowFilters = false;
        IsDisabledMenu = false;

        await StateHasChangedAsync();
    }

    /// <summary>
    /// The parent's handler is awaited before the panel closes. Any other action type just closes
    /// the panel.
    /// </summary>
    protected async Task ActionNotification(ActionTypes actionType)
    {
        switch (actionType)
        {
            case ActionTypes.MarkAllAsRead:
                await MarkAllAsReadEvent.InvokeAsync();
                break;
            case ActionTypes.ArchiveAll:
                await ArchiveAllEvent.InvokeAsync();
                break;
        }

        IsShowActions = false;
        IsDisabledMenu = false;

        await StateHasChangedAsync();
    }

    /// <summary>
    /// Opening only sets the flag, while closing also calls Menu.CloseMenu. Both paths reset the
    /// panels and LoadMore, so a reopened box starts at 20 items.
    /// </summary>
    protected async Task OpenAndCloseAsync()
    {
        if (!IsShowNotificationBox)
        {
            IsShowNotificationBox = true;
        }
        else
        {
            IsShowNotificationBox = false;
            Menu.CloseMenu();
        }

        IsShowFilters = false;
        IsShowActions = false;
        LoadMore = false;
        IsDisabledMenu = false;

        await StateHasChangedAsync();
    }

    /// <summary>
    /// Acts only when an unread item is expanded. IsRead is set before the parent is notified with
    /// the Id, so later expansions or collapses of that item send nothing.
    /// </summary>
    protected async Task ChangeReadStatus(bool expanded, MudNotificationItemModel mudNotificationItem)
    {
        if (expanded && !mudNotificationItem.IsRead)
        {
            mudNotificationItem.IsRead = true;
            await ChangeReadStatusEvent.InvokeAsync(mudNotificationItem.Id);
            await StateHasChangedAsync();
        }
    }

    /// <summary>
    /// Any type not listed falls back to the message icon.
    /// </summary>
    protected string DetermineIcon(NotificationType notificationType)
    {
        return notificationType switch
        {
            NotificationType.CashRegister => Icon.CircleInfo.Solid,
            NotificationType.ExportData => Icon.FileExport.Solid,
            NotificationType.ImportData => Icon.FileAlt.Solid,
            NotificationType.Invoice => Icon.N.Solid,
            _ => Icon.Message.Solid,
        };
    }
}
