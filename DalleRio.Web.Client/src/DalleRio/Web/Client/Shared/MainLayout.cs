#pragma warning disable 1591

using System.Linq;

namespace DalleRio.Web.Client.Shared
{
    /// <summary>
    /// None of the state and handlers read below, such as L, DialogService, BunnyCdnUrlsOptions,
    /// StoreSettingsCollection, OrderAppBarModel and KPIMetricBadges, is declared in this class, so
    /// all of them come from MainLayoutBase. Renaming or retyping one there breaks this render
    /// code.
    /// </summary>
    public class MainLayout : MainLayoutBase
    {
        #region Methods

        /// <summary>
        /// Runs on every render of the layout and describes the whole tree again from scratch, and
        /// the framework then diffs it against the previous tree. The nested lambdas passed as
        /// render fragments do not run here. They run when the child component that receives them
        /// renders, so the properties they read are taken at that later moment.
        /// StoreSettingsCollection with its StoreSettings and KPISettings must be set before the
        /// first render, and so must OrderAppBarModel, because all of them are dereferenced without
        /// null checks.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // The style element is always emitted, even when empty, so the content height rule can
            // come and go without the surrounding markup shifting. Whatever is chosen here must
            // match the banner shown further down in the main content, because the rule reserves
            // vertical space for that banner.
            __builder.OpenElement(0, "style");
            // Pending POS messages are checked first, for every operation state. When a message
            // exists, the 130px reservation wins, even if a manual override note would also be
            // shown below.
            if (PosMessages != null && PosMessages.Any())
            {
                // The content height is the viewport minus the app bar minus 130px for the banner
                // row. For example, with a 900px viewport and a 64px app bar, 900 - 64 - 130
                // leaves 706px for the page.
                __builder.AddMarkupContent(1, "\n        :root {\n            --mud-content-height: calc(100vh - var(--mud-appbar-height) - 130px);\n        }\n        ");
            }
            else if (StoreOperationState == DalleRio.Web.Domain.Models.Resources.OperationState.ManualOverridden && IsNotSeenHistoryNote)
            {
                // The manual override note needs 170px, 40px more than the other banners. It has a
                // title, the external note, a row with the closing date and a button. This branch
                // only applies when no POS message exists and the note has not been seen yet.
                __builder.AddMarkupContent(2, "\n        :root {\n            --mud-content-height: calc(100vh - var(--mud-appbar-height) - 170px);\n        }\n        ");
            }
            else if (StoreOperationState != DalleRio.Web.Domain.Models.Resources.OperationState.ManualOverridden && (int)StoreOperationState >= (int)DalleRio.Web.Domain.Models.Resources.OperationState.FinancialWarning)
            {
                // Same 130px reservation as for POS messages, for the fiscal warning alerts
                // rendered in the switch below. When no branch matches, no custom property is set
                // and the default content height from the theme applies.
                __builder.AddMarkupContent(3, "\n        :root {\n            --mud-content-height: calc(100vh - var(--mud-appbar-height) - 130px);\n        }\n        ");
            }
            // The framework compares renders by the sequence numbers passed to each builder call.
            // They must stay constant per call site and must not be computed at runtime, or
            // diffing will rebuild the subtree instead of updating it.
            __builder.CloseElement();
            // The whole frame is handed to MudMainLayout as parameters and render fragments. Each
            // named slot below (AppBarButtons, MidNotifications, navigation menus, MudMainContent)
            // fills one region of that component. The full-screen button and the shift start
            // display are always switched on here.
            __builder.AddMarkupContent(4, "\n"); __builder.OpenComponent<DalleRio.Application.Client.Components.Mud.Layouts.MudMainLayout>(5); __builder.AddAttribute(6, "EmployeeShiftStartDate", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(ShiftStartDate)); __builder.AddAttribute(7, "IsAllowClockInOut", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(IsAllowClockInOut)); __builder.AddAttribute(8, "IsAllowMyAccountPage", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(IsAllowMyAccountPage)); __builder.AddAttribute(9, "IsShowFullScreenButton", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true)); __builder.AddAttribute(10, "IsShowSelectLanguage", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(IsShowSelectLanguage)); __builder.AddAttribute(11, "CurrentLanguage", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<DalleRio.Application.Localization.SupportedLanguages>(CurrentLanguage)); __builder.AddAttribute(12, "OnLanguageChanged", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<DalleRio.Application.Localization.SupportedLanguages>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<DalleRio.Application.Localization.SupportedLanguages>(this, SelectedLanguage))); __builder.AddAttribute(13, "VehicleName", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(VehicleName)); __builder.AddAttribute(14, "DisplayEmployeeShiftStart", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true)); __builder.AddAttribute(15, "OnLogout", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, HandleLogoutAsync))); __builder.AddAttribute(16, "CdnBasePublicUrl", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(BunnyCdnUrlsOptions.PublicBaseUrl)); __builder.AddAttribute(17, "ClockInOnClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, async e =>
            {
                // The lambda ignores the event argument and just awaits the base class method, so
                // errors thrown by ClockInAsync surface through the event callback pipeline of the
                // component.
                await ClockInAsync();
            }))); __builder.AddAttribute(18, "ClockOutOnClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, async e =>
            {
                // Same pattern as clock-in. Clocking out runs on the layout instance, so the
                // layout re-renders afterwards and the shift start date is refreshed.
                await ClockOutAsync();
            }))); __builder.AddAttribute(19, "ShowDebugMenuItem", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(IsDalleRioEmployee)); __builder.AddAttribute(20, "OnOpenDebugDialog", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, async _ =>
            {
                // The debug dialog is opened through a static helper with the layout's
                // DialogService. The menu item is only passed as visible when IsDalleRioEmployee is
                // true.
                await DalleRio.Web.Client.Pages.DebugBase.ShowDialogAsync(DialogService);
            }))); __builder.AddAttribute(21, "UseDarkMode", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(MainLayoutBase.UseDarkMode)); __builder.AddAttribute(22, "OnDarkModeChanged", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.Boolean>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Boolean>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => MainLayoutBase.UseDarkMode = __value, MainLayoutBase.UseDarkMode)))); __builder.AddAttribute(23, "AppBarButtons", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                // The web site settings widget is only added when a list of store ids exists. A
                // null list hides it, while an empty list still renders it with no stores.
                if (WebSiteStoreIds != null)
                {
                    // The WebSitesSetting frame keeps sequence 24 whether or not it was present on
                    // the last render. When WebSiteStoreIds goes from null to a list, the
                    // framework inserts the component. When it goes back to null, the component is
                    // removed along with its state.
                    __builder2.OpenComponent<DalleRio.Web.Components.Store.Setting.WebSite.WebSitesSetting>(24);
                    // The list in WebSiteStoreIds is handed over as StoreIds. List<Guid> is not a
                    // type the framework can compare for changes, so the child has its parameters
                    // set again on every layout render, even when the same unchanged list is
                    // passed.
                    __builder2.AddAttribute(25, "StoreIds", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.List<System.Guid>>(WebSiteStoreIds));
                    __builder2.CloseComponent();
                }
                // The bell icon colour follows dark mode: Default in dark mode, Dark in light
                // mode, so the icon keeps contrast against the app bar.
                __builder2.OpenComponent<DalleRio.Application.Client.Components.Mud.Notifications.MudNotification>(26);
                // BagetIcon and BagetIconColor are the parameter names as declared on
                // MudNotification. The Bell solid icon string is passed as the icon value.
                __builder2.AddAttribute(27, "BagetIcon", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(DalleRio.Application.Client.Icon.Bell.Solid));
                // UseDarkMode is read and written through the type name, so it is a static value
                // shared by every layout instance. The two-way dark mode binding given to
                // MudMainLayout writes to that same static, so toggling dark mode there changes
                // the colour chosen here on the next render.
                __builder2.AddAttribute(28, "BagetIconColor", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Color>((MainLayoutBase.UseDarkMode) ? MudBlazor.Color.Default : MudBlazor.Color.Dark));
                // Notification timestamps are formatted with the store culture rather than the
                // browser culture. StoreSettingsCollection and its StoreSettings must be non-null
                // before the first render.
                __builder2.AddAttribute(29, "StoreCultureInfo", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Globalization.CultureInfo>(StoreSettingsCollection.StoreSettings.CurrentCultureInfo));
                // Create(this, ...) makes this layout the receiver of the callback, so the
                // framework dispatches the handler through the layout when the notification
                // component fires it. The lambda takes no argument, which matches the non-generic
                // EventCallback the parameter expects.
                __builder2.AddAttribute(30, "ArchiveAllEvent", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, async () =>
                {
                    // Archiving is wrapped in a lambda so the task is awaited and the layout
                    // re-renders after it completes.
                    await ArchiveAllNotificationsAsync();
                })));
                // The method group is passed directly instead of through a lambda. The non-generic
                // EventCallback accepts a parameterless method, and the task it returns is awaited
                // before the receiving layout is notified, just as with the archive lambda above.
                __builder2.AddAttribute(31, "MarkAllAsReadEvent", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, MarkAllNotificationsAsReadAsync)));
                // The generic EventCallback<Guid> lets the notification component pass the Guid of
                // a single item. ChangeReadStatusAsync receives that Guid, so it must take exactly
                // one Guid argument or none.
                __builder2.AddAttribute(32, "ChangeReadStatusEvent", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.Guid>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Guid>(this, ChangeReadStatusAsync)));
                // MudNotificationItemModels is read when MudMainLayout renders the AppBarButtons
                // slot, not when BuildRenderTree itself runs. Together with the callback that
                // follows, it forms the items binding.
                __builder2.AddAttribute(33, "MudNotificationItems", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.List<DalleRio.Application.Client.Components.Mud.Notifications.Views.MudNotificationItemModel>>(MudNotificationItemModels));
                // This is a two-way binding. The notification component can replace the list, and
                // the callback writes the new list back to MudNotificationItemModels so the next
                // render uses it.
                __builder2.AddAttribute(34, "MudNotificationItemsChanged", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.Collections.Generic.List<DalleRio.Application.Client.Components.Mud.Notifications.Views.MudNotificationItemModel>>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Collections.Generic.List<DalleRio.Application.Client.Components.Mud.Notifications.Views.MudNotificationItemModel>>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => MudNotificationItemModels = __value, MudNotificationItemModels))));
                // Every attribute of MudNotification must be added before this close. The builder
                // rejects attributes once a child frame or the closing frame has been added.
                __builder2.CloseComponent();
                // The phone call list is only rendered when DisplayPhoneCalls is true. It takes no
                // parameters and loads its own data.
                if (DisplayPhoneCalls)
                {
                    // LastPhoneCalls gets no attributes, so re-renders of the layout pass it
                    // nothing new. Setting DisplayPhoneCalls to false removes the instance, and
                    // setting it back to true creates a fresh one.
                    __builder2.OpenComponent<DalleRio.Web.Client.Pages.PhoneCalls.LastPhoneCalls>(35);
                    __builder2.CloseComponent();
                }
            })); __builder.AddAttribute(36, "MidNotifications", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                // The order counters sit in one centred row across the full app bar width. Each
                // counter is a flat paper (elevation 0) with the order-notify class, an icon and a
                // number.
                __builder2.OpenComponent<MudBlazor.MudStack>(37);
                // Row lays the counters out horizontally. Without it, MudStack places its children
                // in a column.
                __builder2.AddAttribute(38, "Row", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                // Justify and AlignItems are nullable enum parameters on MudStack, which is why
                // the values are cast to the nullable type. Center centres the counters both
                // horizontally and vertically.
                __builder2.AddAttribute(39, "Justify", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<MudBlazor.Justify>>(((System.Nullable<MudBlazor.Justify>)(MudBlazor.Justify.Center))));
                __builder2.AddAttribute(40, "AlignItems", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<MudBlazor.AlignItems>>(((System.Nullable<MudBlazor.AlignItems>)(MudBlazor.AlignItems.Center))));
                // width:100% stretches the stack across the whole slot, so the centring is
                // measured against the full slot width and not against the counters' own width.
                __builder2.AddAttribute(41, "Style", "width:100%");
                // The child content holds four fixed counters in the order calculator, chef hat,
                // utensils and motorcycle, followed by the KPI badges when KPI is enabled. Each
                // fixed counter has its own sequence numbers, so the framework updates it in place
                // when its number changes.
                __builder2.AddAttribute(42, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<MudBlazor.MudPaper>(43);
                    // Elevation 0 removes the paper's shadow, so the counter appears flat against
                    // the app bar.
                    __builder3.AddAttribute(44, "Elevation", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(0));
                    // order-notify is the class shared by every counter paper and every KPI badge
                    // paper, and py-1 px-2 adds small vertical and larger horizontal padding.
                    // Changing it on one paper only makes that counter look different from the
                    // rest.
                    __builder3.AddAttribute(45, "Class", "order-notify py-1 px-2");
                    __builder3.AddAttribute(46, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<MudBlazor.MudIcon>(47);
                        __builder4.AddAttribute(48, "Icon", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(DalleRio.Application.Client.Icon.Calculator.Solid));
                        // A 1rem font size keeps the icon at body text size, so it lines up with
                        // the number beside it.
                        __builder4.AddAttribute(49, "Style", "font-size: 1rem;");
                        __builder4.CloseComponent();
                        // This whitespace markup places a text node between the icon and the
                        // number. In inline layout the newline and spaces collapse into a single
                        // space, which is added to the ml-1 margin of the number.
                        __builder4.AddMarkupContent(50, "\n                ");
                        __builder4.OpenComponent<MudBlazor.MudText>(51);
                        // Typo.input picks the input text style for the number. Inline true
                        // renders it as an inline element, so it stays on the icon's line instead
                        // of starting a new block.
                        __builder4.AddAttribute(52, "Typo", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Typo>(MudBlazor.Typo.input));
                        __builder4.AddAttribute(53, "Inline", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                        // ml-1 is the small left margin between the icon and the number, and the
                        // first three counters share it.
                        __builder4.AddAttribute(54, "Class", "ml-1");
                        __builder4.AddAttribute(55, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            // OrderAppBarModel must be non-null during rendering, because all four
                            // counters read it without a null check.
                            __builder5.AddContent(56, OrderAppBarModel.CounterCount);
                        }));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(57, "\n            ");
                    __builder3.OpenComponent<MudBlazor.MudPaper>(58);
                    __builder3.AddAttribute(59, "Elevation", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(0));
                    __builder3.AddAttribute(60, "Class", "order-notify py-1 px-2");
                    __builder3.AddAttribute(61, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<MudBlazor.MudIcon>(62);
                        // The second counter matches the first except for the chef hat icon, its
                        // own sequence numbers and the ReadyForKitchenCount value.
                        __builder4.AddAttribute(63, "Icon", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(DalleRio.Application.Client.Icon.HatChef.Solid));
                        __builder4.AddAttribute(64, "Style", "font-size: 1rem;");
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(65, "\n                ");
                        __builder4.OpenComponent<MudBlazor.MudText>(66);
                        __builder4.AddAttribute(67, "Typo", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Typo>(MudBlazor.Typo.input));
                        __builder4.AddAttribute(68, "Inline", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                        __builder4.AddAttribute(69, "Class", "ml-1");
                        __builder4.AddAttribute(70, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.AddContent(71, OrderAppBarModel.ReadyForKitchenCount);
                        }));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(72, "\n            ");
                    __builder3.OpenComponent<MudBlazor.MudPaper>(73);
                    __builder3.AddAttribute(74, "Elevation", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(0));
                    __builder3.AddAttribute(75, "Class", "order-notify py-1 px-2");
                    __builder3.AddAttribute(76, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<MudBlazor.MudIcon>(77);
                        // The third counter shows ReadyForDeliveryCount with the utensils icon and
                        // otherwise has the same shape as the first two.
                        __builder4.AddAttribute(78, "Icon", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(DalleRio.Application.Client.Icon.Utensils.Solid));
                        __builder4.AddAttribute(79, "Style", "font-size: 1rem;");
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(80, "\n                ");
                        __builder4.OpenComponent<MudBlazor.MudText>(81);
                        __builder4.AddAttribute(82, "Typo", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Typo>(MudBlazor.Typo.input));
                        __builder4.AddAttribute(83, "Inline", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                        __builder4.AddAttribute(84, "Class", "ml-1");
                        __builder4.AddAttribute(85, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.AddContent(86, OrderAppBarModel.ReadyForDeliveryCount);
                        }));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(87, "\n            ");
                    __builder3.OpenComponent<MudBlazor.MudPaper>(88);
                    __builder3.AddAttribute(89, "Elevation", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(0));
                    __builder3.AddAttribute(90, "Class", "order-notify py-1 px-2");
                    __builder3.AddAttribute(91, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<MudBlazor.MudIcon>(92);
                        // Motorscycle is the member name as declared in the icon class. This
                        // fourth counter shows EnRouteCount.
                        __builder4.AddAttribute(93, "Icon", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(DalleRio.Application.Client.Icon.Motorscycle.Solid));
                        __builder4.AddAttribute(94, "Style", "font-size: 1rem;");
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(95, "\n                ");
                        __builder4.OpenComponent<MudBlazor.MudText>(96);
                        __builder4.AddAttribute(97, "Typo", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Typo>(MudBlazor.Typo.input));
                        __builder4.AddAttribute(98, "Inline", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                        // This counter uses ml-3 while the three before it use ml-1, so its number
                        // sits further from its icon.
                        __builder4.AddAttribute(99, "Class", "ml-3");
                        __builder4.AddAttribute(100, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.AddContent(101, OrderAppBarModel.EnRouteCount);
                        }));
                        __builder4.CloseComponent();
                    }));
                    // The KPI badges that follow are siblings of the four counters inside the same
                    // stack, so they line up in the same centred row after the motorcycle counter.
                    __builder3.CloseComponent();
                    // KPI badges are only rendered when KPI is enabled in the store settings.
                    // KPIMetricBadges must then be non-null, since foreach on null throws.
                    if (StoreSettingsCollection.KPISettings.KPIIsEnabled)
                    {
                        // One paper is emitted per badge, all using the same sequence numbers
                        // inside the loop. Badges are matched by position, so inserting a badge at
                        // the front updates every following badge in place.
                        foreach (var kpiMetricBadge in KPIMetricBadges)
                        {
                            // Each badge paper reuses the elevation, class and padding of the
                            // fixed counters, so badges and counters look the same.
                            __builder3.OpenComponent<MudBlazor.MudPaper>(102);
                            __builder3.AddAttribute(103, "Elevation", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(0));
                            __builder3.AddAttribute(104, "Class", "order-notify py-1 px-2");
                            __builder3.AddAttribute(105, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                                // The tooltip wraps both the image and the value, so hovering over
                                // either part of the badge shows the metric text.
                                __builder4.OpenComponent<MudBlazor.MudTooltip>(106);
                                // The tooltip text is looked up in the localizer using the metric
                                // type's fully qualified name as the key. A type with no resource
                                // entry shows that key itself as the tooltip.
                                __builder4.AddAttribute(107, "Text", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>((string)L[kpiMetricBadge.Type.GetFullyQualifiedName()]));
                                __builder4.AddAttribute(108, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                                    __builder5.OpenComponent<MudBlazor.MudImage>(109);
                                    // The badge image is an SVG on the CDN, named after the enum
                                    // member name. Renaming a KPIMetricTypes member therefore also
                                    // requires renaming the image file.
                                    __builder5.AddAttribute(110, "Src", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(BunnyCDNPublicPaths.KPIMetricBadge(kpiMetricBadge.Type.ToString(), "svg")));
                                    // The image is fixed at 20 by 20 pixels. The negative bottom
                                    // margin of 4px pulls it down so that its lower edge sits near
                                    // the text baseline. position:relative keeps it in normal
                                    // flow.
                                    __builder5.AddAttribute(111, "Style", "width: 20px; height: 20px; margin-bottom: -4px; position:relative");
                                    __builder5.CloseComponent();
                                    __builder5.AddMarkupContent(112, "\n                            ");
                                    __builder5.OpenComponent<MudBlazor.MudText>(113);
                                    __builder5.AddAttribute(114, "Typo", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Typo>(MudBlazor.Typo.input));
                                    __builder5.AddAttribute(115, "Inline", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                                    // Badge values use ml-3 like the en-route counter, which
                                    // leaves more room between image and value than the first
                                    // three counters have.
                                    __builder5.AddAttribute(116, "Class", "ml-3");
                                    __builder5.AddAttribute(117, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                        // Counts are shown as whole numbers with group separators
                                        // ("N0"), so 1234 shows as 1,234 in an English culture.
                                        // Every other metric uses two decimals ("N2"), so 12.5
                                        // shows as 12.50. Both use the current thread culture, not
                                        // the store culture used for notifications.
                                        if (kpiMetricBadge.Type == DalleRio.Web.Domain.Enums.KPIs.KPIMetricTypes.Orders || kpiMetricBadge.Type == DalleRio.Web.Domain.Enums.KPIs.KPIMetricTypes.CustomerCount)
                                        {
                                            __builder6.AddContent(118, kpiMetricBadge.Value.ToString("N0"));
                                        }
                                        else
                                        {
                                            __builder6.AddContent(119, kpiMetricBadge.Value.ToString("N2"));
                                        }
                                    }));
                                    __builder5.CloseComponent();
                                }));
                                __builder4.CloseComponent();
                            }));
                            // Each badge opens and closes its own paper inside the loop, so an
                            // empty KPIMetricBadges list adds nothing after the four counters.
                            __builder3.CloseComponent();
                        }
                    }
                }));
                // Closes the MudStack that holds the counters and badges, which ends the
                // MidNotifications fragment.
                __builder2.CloseComponent();
            })); __builder.AddAttribute(120, "UserNavigation", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                // The store selector and the profile selector head the user menu, and a divider
                // separates them from the entries the main layout adds after them.
                __builder2.OpenComponent<DalleRio.Web.Client.Pages.Account.AccountNavigationWidgetStoreSelect>(121);
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(122, "\n        ");
                // The profile selector follows the store selector and likewise takes no
                // parameters.
                __builder2.OpenComponent<DalleRio.Web.Client.Pages.Account.AccountNavigationWidgetProfileSelect>(123);
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(124, "\n        ");
                __builder2.OpenComponent<MudBlazor.MudDivider>(125);
                __builder2.CloseComponent();
            })); __builder.AddAttribute(126, "QuickAccessNavigation", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                // Each quick access entry is a MudMenuItem with an Href, so selecting it follows
                // the link to that route without any handler in this layout. The three entries
                // differ only in route, icon, Title, label key and, for settings, the Disabled
                // flag.
                __builder2.OpenComponent<MudBlazor.MudMenuItem>(127);
                __builder2.AddAttribute(128, "Href", "/orders");
                __builder2.AddAttribute(129, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<MudBlazor.MudIcon>(130);
                    __builder3.AddAttribute(131, "Icon", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(DalleRio.Application.Client.Icon.ListUl.Solid));
                    // The Title attributes are fixed English strings, while the visible label next
                    // to each icon is localized.
                    __builder3.AddAttribute(132, "Title", "Order Management");
                    __builder3.AddAttribute(133, "Class", "mr-2 ");
                    // Size.Small keeps the icon at the scale of the menu text.
                    __builder3.AddAttribute(134, "Size", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Size>(MudBlazor.Size.Small));
                    __builder3.CloseComponent();
                    // A plain space text node separates the icon from the label, on top of the
                    // icon's mr-2 margin.
                    __builder3.AddContent(135, " ");
                    // The label is whatever L returns for this full dotted key. The key lies under
                    // MainLayout.QuickAccessNavigation, so each entry has its own resource entry.
                    __builder3.AddContent(136, L["DalleRio.Web.Client.Pages.MainLayout.QuickAccessNavigation.OrderManagement"]);
                }));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(137, "\n        ");
                __builder2.OpenComponent<MudBlazor.MudMenuItem>(138);
                __builder2.AddAttribute(139, "Href", "/employees");
                __builder2.AddAttribute(140, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<MudBlazor.MudIcon>(141);
                    __builder3.AddAttribute(142, "Icon", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(DalleRio.Application.Client.Icon.Users.Solid));
                    __builder3.AddAttribute(143, "Title", "Employees");
                    __builder3.AddAttribute(144, "Class", "mr-2");
                    __builder3.AddAttribute(145, "Size", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Size>(MudBlazor.Size.Small));
                    __builder3.CloseComponent();
                    __builder3.AddContent(146, " ");
                    // The employees label uses its own key under the same QuickAccessNavigation
                    // prefix.
                    __builder3.AddContent(147, L["DalleRio.Web.Client.Pages.MainLayout.QuickAccessNavigation.Employees"]);
                }));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(148, "\n        ");
                __builder2.OpenComponent<MudBlazor.MudMenuItem>(149);
                __builder2.AddAttribute(150, "Href", "/settings");
                // Settings stays visible but is disabled while the store is on termination, so
                // users cannot open it from this menu.
                __builder2.AddAttribute(151, "Disabled", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(IsStoreOnTermination));
                __builder2.AddAttribute(152, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<MudBlazor.MudIcon>(153);
                    __builder3.AddAttribute(154, "Icon", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(DalleRio.Application.Client.Icon.Cog.Solid));
                    __builder3.AddAttribute(155, "Title", "Settings");
                    __builder3.AddAttribute(156, "Class", "mr-2");
                    __builder3.AddAttribute(157, "Size", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Size>(MudBlazor.Size.Small));
                    __builder3.CloseComponent();
                    __builder3.AddContent(158, " ");
                    // The settings label stays visible even while the item is disabled.
                    __builder3.AddContent(159, L["DalleRio.Web.Client.Pages.MainLayout.QuickAccessNavigation.Settings"]);
                }));
                __builder2.CloseComponent();
            })); __builder.AddAttribute(160, "OthersNavigation", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                // The franchise overview entry is only rendered for managers and store owners.
                // Other users do not see it at all.
                if (IsManagerOrStoreOwner)
                {
                    // Unlike the quick access entries, these items use OnClick handlers, so where
                    // they lead is decided in code by HandlePortalNavigation, OnPos and
                    // OnEditMenu. Each is created as EventCallback<MouseEventArgs>, so each of
                    // those methods must take a MouseEventArgs or no argument, and return void or
                    // a Task.
                    __builder2.OpenComponent<MudBlazor.MudMenuItem>(161);
                    __builder2.AddAttribute(162, "OnClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, HandlePortalNavigation)));
                    // The fixed inline colour #2962FF is applied to both portal entries, so they
                    // keep that blue whatever the theme or dark mode setting.
                    __builder2.AddAttribute(163, "Style", "color:#2962FF;");
                    __builder2.AddAttribute(164, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                        __builder3.OpenComponent<MudBlazor.MudIcon>(165);
                        __builder3.AddAttribute(166, "Icon", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(DalleRio.Application.Client.Icon.Store.Solid));
                        __builder3.AddAttribute(167, "Title", "Franchise overview");
                        __builder3.AddAttribute(168, "Class", "mr-2");
                        __builder3.AddAttribute(169, "Size", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Size>(MudBlazor.Size.Small));
                        __builder3.CloseComponent();
                        __builder3.AddContent(170, " ");
                        // The franchise overview label lives under the OthersNavigation key
                        // prefix, not the quick access one.
                        __builder3.AddContent(171, L["DalleRio.Web.Client.Pages.MainLayout.OthersNavigation.FranchiseOverview"]);
                    }));
                    __builder2.CloseComponent();
                }
                // The store overview entry has no condition, so every user sees it. It shares the
                // Store icon and blue colour with the franchise overview entry above it.
                __builder2.OpenComponent<MudBlazor.MudMenuItem>(172);
                __builder2.AddAttribute(173, "OnClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnPos)));
                __builder2.AddAttribute(174, "Style", "color:#2962FF;");
                __builder2.AddAttribute(175, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<MudBlazor.MudIcon>(176);
                    __builder3.AddAttribute(177, "Icon", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(DalleRio.Application.Client.Icon.Store.Solid));
                    __builder3.AddAttribute(178, "Title", "Store overview");
                    __builder3.AddAttribute(179, "Class", "mr-2");
                    __builder3.AddAttribute(180, "Size", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Size>(MudBlazor.Size.Small));
                    __builder3.CloseComponent();
                    __builder3.AddContent(181, " ");
                    __builder3.AddContent(182, L["DalleRio.Web.Client.Pages.MainLayout.OthersNavigation.StoreOverview"]);
                }));
                __builder2.CloseComponent();
                // Users who may not edit the menu still see the entry, but disabled and wrapped in
                // a "not authorized" tooltip. Both branches bind OnEditMenu, and the disabled item
                // does not fire it.
                if (IsAllowEditMenu)
                {
                    __builder2.OpenComponent<MudBlazor.MudMenuItem>(183);
                    // In the allowed branch the item is enabled, and a click runs OnEditMenu with
                    // the mouse event arguments.
                    __builder2.AddAttribute(184, "OnClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnEditMenu)));
                    __builder2.AddAttribute(185, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                        __builder3.OpenComponent<MudBlazor.MudIcon>(186);
                        __builder3.AddAttribute(187, "Icon", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(DalleRio.Application.Client.Icon.FileLines.Solid));
                        __builder3.AddAttribute(188, "Title", "Menu editor");
                        __builder3.AddAttribute(189, "Class", "mr-2");
                        __builder3.AddAttribute(190, "Size", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Size>(MudBlazor.Size.Small));
                        __builder3.CloseComponent();
                        __builder3.AddContent(191, " ");
                        __builder3.AddContent(192, L["DalleRio.Web.Client.Pages.MainLayout.OthersNavigation.EditMenu"]);
                    }));
                    __builder2.CloseComponent();
                }
                else
                {
                    // In the denied branch the tooltip is the outer component and the disabled
                    // menu item is its child content, so the tooltip text comes from the common
                    // NotAuthorized key.
                    __builder2.OpenComponent<MudBlazor.MudTooltip>(193);
                    __builder2.AddAttribute(194, "Text", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>((string)L["DalleRio.Common.Text.NotAuthorized"]));
                    __builder2.AddAttribute(195, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                        __builder3.OpenComponent<MudBlazor.MudMenuItem>(196);
                        __builder3.AddAttribute(197, "OnClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnEditMenu)));
                        __builder3.AddAttribute(198, "Disabled", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                        __builder3.AddAttribute(199, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                            __builder4.OpenComponent<MudBlazor.MudIcon>(200);
                            __builder4.AddAttribute(201, "Icon", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(DalleRio.Application.Client.Icon.FileLines.Solid));
                            __builder4.AddAttribute(202, "Title", "Menu editor");
                            __builder4.AddAttribute(203, "Class", "mr-2");
                            __builder4.AddAttribute(204, "Size", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Size>(MudBlazor.Size.Small));
                            __builder4.CloseComponent();
                            __builder4.AddContent(205, " ");
                            __builder4.AddContent(206, L["DalleRio.Web.Client.Pages.MainLayout.OthersNavigation.EditMenu"]);
                        }));
                        __builder3.CloseComponent();
                    }));
                    // Closes the tooltip. Both branches end with the same label key, so the
                    // visible text is the same whether or not editing is allowed.
                    __builder2.CloseComponent();
                }
            })); __builder.AddAttribute(207, "OpeningTimes", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                // The opening times and processing times slots each host a settings component that
                // manages its own state.
                __builder2.OpenComponent<DalleRio.Web.Client.Pages.Setting.OpeningTimes>(208);
                __builder2.CloseComponent();
            })); __builder.AddAttribute(209, "ProcessingTimes", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                // The component type is ProcessingTime while the slot name is ProcessingTimes, and
                // it gets no parameters, just like OpeningTimes.
                __builder2.OpenComponent<DalleRio.Web.Client.Pages.Setting.ProcessingTime>(210);
                __builder2.CloseComponent();
            })); __builder.AddAttribute(211, "MudMainContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                // EnsureStoreIsSelected is rendered before the validators so a store is selected
                // before organisation and licence checks are run for the page.
                __builder2.OpenComponent<DalleRio.Web.Client.Pages.Account.EnsureStoreIsSelected>(212);
                // EnsureStoreIsSelected is a sibling placed before the validators, not a wrapper
                // around them, so it does not itself decide whether the page below renders.
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(213, "\n        ");
                // The page is nested inside OrganisationAccessValidator and then LicenseValidator.
                // Body and the status banners only appear when both pass their child content
                // through.
                __builder2.OpenComponent<DalleRio.Web.Client.Shared.OrganisationAccessValidator>(214);
                __builder2.AddAttribute(215, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    // LicenseValidator sits inside the child content of
                    // OrganisationAccessValidator, so it exists only when the organisation check
                    // renders its child content. The switch that follows is the LicenseValidator's
                    // own child content.
                    __builder3.OpenComponent<DalleRio.Web.Client.Pages.License.LicenseValidator>(216);
                    // This fragment runs each time LicenseValidator renders it, so
                    // StoreOperationState, PosMessages and the history note are read at that
                    // moment and not when the layout built its tree.
                    __builder3.AddAttribute(217, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // Each operation state picks one banner above the page. A pending POS
                        // message replaces the state alert in every state except ReadOnlyPosMode,
                        // and in ManualOverridden only when the note has already been seen. Only
                        // the first message is shown. The next one appears after SetSeenPosMessage
                        // removes the current one from the list.
                        switch (StoreOperationState)
                        {
                            // Locked shows the termination title as an Info alert, and the page
                            // stays usable below it.
                            case DalleRio.Web.Domain.Models.Resources.OperationState.Terminating:
                                // In the Terminating state a pending POS message takes the banner
                                // position. The Info alert with the termination title appears only
                                // when PosMessages is null or empty.
                                if (PosMessages != null && PosMessages.Any())
                                {
                                    // Each case opens its PosMessageCard with its own sequence
                                    // number (218 here, and 232, 263, 359 and 363 in the other
                                    // cases). So when the state changes while a message is shown,
                                    // the card is replaced by a new instance instead of being
                                    // updated in place.
                                    __builder4.OpenComponent<DalleRio.Web.Client.Shared.PosMessageCard>(218);
                                    // The card reports the Guid of the message it shows, and
                                    // SetSeenPosMessage receives that Guid.
                                    __builder4.AddAttribute(219, "OnSetSeenMessage", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.Guid>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Guid>(this, SetSeenPosMessage)));
                                    // Any() above guarantees at least one element, so
                                    // FirstOrDefault yields the first message and not the default
                                    // of an empty sequence. Only that one message is passed to the
                                    // card.
                                    __builder4.AddAttribute(220, "PosMessage", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<DalleRio.Web.Domain.Models.Views.PosMessages.PosMessageViewModel>(PosMessages.FirstOrDefault()));
                                    __builder4.CloseComponent();
                                }
                                else
                                {
                                    __builder4.OpenComponent<MudBlazor.MudAlert>(221);
                                    // mb-2 leaves a gap below the alert before Body, which is
                                    // added right after the if and else.
                                    __builder4.AddAttribute(222, "Class", "mb-2");
                                    // This is the only Info alert. The other states use Warning or
                                    // Error with the same Filled variant and Start alignment, so
                                    // severity colour and texts are what tell them apart.
                                    __builder4.AddAttribute(223, "Severity", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Severity>(MudBlazor.Severity.Info));
                                    __builder4.AddAttribute(224, "Variant", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Variant>(MudBlazor.Variant.Filled));
                                    __builder4.AddAttribute(225, "ContentAlignment", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.HorizontalAlignment>(MudBlazor.HorizontalAlignment.Start));
                                    __builder4.AddAttribute(226, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                                        __builder5.OpenComponent<MudBlazor.MudText>(227);
                                        __builder5.AddAttribute(228, "Typo", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Typo>(MudBlazor.Typo.h6));
                                        __builder5.AddAttribute(229, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                            // The title comes from the Termination key, and this
                                            // alert has no subtext or last update row.
                                            __builder6.AddContent(230, L["DalleRio.Web.Client.Pages.MainLayout.StoreStatus.Termination.TitleText"]);
                                        }));
                                        __builder5.CloseComponent();
                                    }));
                                    __builder4.CloseComponent();
                                }
                                // Body is rendered after the banner, so the banner always sits
                                // above the page content.
                                __builder4.AddContent(231, Body);
                                // Each case ends with break, as C# requires, so no state runs into
                                // the next one.
                                break;
                            // Fiscal shows a Warning with the last check time of the store
                            // metadata.
                            case DalleRio.Web.Domain.Models.Resources.OperationState.FinancialWarning:
                                // FinancialWarning follows the same rule as Terminating: a pending
                                // POS message replaces the alert, and Body follows either way.
                                if (PosMessages != null && PosMessages.Any())
                                {
                                    __builder4.OpenComponent<DalleRio.Web.Client.Shared.PosMessageCard>(232);
                                    __builder4.AddAttribute(233, "OnSetSeenMessage", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.Guid>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Guid>(this, SetSeenPosMessage)));
                                    __builder4.AddAttribute(234, "PosMessage", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<DalleRio.Web.Domain.Models.Views.PosMessages.PosMessageViewModel>(PosMessages.FirstOrDefault()));
                                    __builder4.CloseComponent();
                                }
                                else
                                {
                                    __builder4.OpenComponent<MudBlazor.MudAlert>(235);
                                    __builder4.AddAttribute(236, "Class", "mb-2");
                                    __builder4.AddAttribute(237, "Severity", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Severity>(MudBlazor.Severity.Warning));
                                    __builder4.AddAttribute(238, "Variant", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Variant>(MudBlazor.Variant.Filled));
                                    __builder4.AddAttribute(239, "ContentAlignment", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.HorizontalAlignment>(MudBlazor.HorizontalAlignment.Start));
                                    __builder4.AddAttribute(240, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                                        __builder5.OpenComponent<MudBlazor.MudText>(241);
                                        __builder5.AddAttribute(242, "Typo", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Typo>(MudBlazor.Typo.h6));
                                        __builder5.AddAttribute(243, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                            __builder6.AddContent(244, L["DalleRio.Web.Client.Pages.MainLayout.StoreStatus.FinancialWarning.TitleText"]);
                                        }));
                                        __builder5.CloseComponent();
                                        __builder5.AddMarkupContent(245, "\n                                ");
                                        // The second row is a horizontal MudStack, with the
                                        // subtext on the left, a spacer, and the last update time
                                        // at the far end.
                                        __builder5.OpenComponent<MudBlazor.MudStack>(246);
                                        __builder5.AddAttribute(247, "Row", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                                        __builder5.AddAttribute(248, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                            __builder6.OpenComponent<MudBlazor.MudText>(249);
                                            __builder6.AddAttribute(250, "Typo", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Typo>(MudBlazor.Typo.subtitle1));
                                            __builder6.AddAttribute(251, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                                __builder7.AddContent(252, L["DalleRio.Web.Client.Pages.MainLayout.StoreStatus.FinancialWarning.SubText"]);
                                            }));
                                            __builder6.CloseComponent();
                                            __builder6.AddMarkupContent(253, "\n                                    ");
                                            // MudSpacer takes up the free space in the row and
                                            // pushes the last update text to the right edge.
                                            __builder6.OpenComponent<MudBlazor.MudSpacer>(254);
                                            __builder6.CloseComponent();
                                            __builder6.AddMarkupContent(255, "\n                                    ");
                                            __builder6.OpenComponent<MudBlazor.MudText>(256);
                                            __builder6.AddAttribute(257, "Typo", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Typo>(MudBlazor.Typo.subtitle1));
                                            __builder6.AddAttribute(258, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                                // The label, the fixed " : " separator and the date
                                                // are three separate text nodes, so the label and
                                                // separator still render when the date part is null.
                                                __builder7.AddContent(259, L["DalleRio.Web.Client.Pages.MainLayout.StoreStatus.LastUpdate"]);
                                                __builder7.AddContent(260, " : ");
                                                // If StoreMetaData is null, the null-conditional
                                                // operator yields null and only the label and " : "
                                                // are shown. The date is formatted in a fixed
                                                // day-month-year order, for example 05-03-2024
                                                // 14:07, whatever the culture.
                                                __builder7.AddContent(261, StoreMetaData?.LastChecked.ToString("dd-MM-yyyy HH:mm"));
                                            }));
                                            __builder6.CloseComponent();
                                        }));
                                        __builder5.CloseComponent();
                                    }));
                                    __builder4.CloseComponent();
                                }
                                // Body comes after the card or the alert, so the page content
                                // always stays below the banner in this state.
                                __builder4.AddContent(262, Body);
                                break;
                            // NonFiscal uses the same layout and Warning severity as Fiscal, but
                            // with the FinancialFatal texts.
                            case DalleRio.Web.Domain.Models.Resources.OperationState.FinancialFatal:
                                // FinancialFatal uses sequence numbers 263 to 293, which are
                                // distinct from the FinancialWarning block. Switching between the
                                // two states therefore rebuilds the alert instead of only swapping
                                // its texts.
                                if (PosMessages != null && PosMessages.Any())
                                {
                                    __builder4.OpenComponent<DalleRio.Web.Client.Shared.PosMessageCard>(263);
                                    __builder4.AddAttribute(264, "OnSetSeenMessage", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.Guid>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Guid>(this, SetSeenPosMessage)));
                                    __builder4.AddAttribute(265, "PosMessage", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<DalleRio.Web.Domain.Models.Views.PosMessages.PosMessageViewModel>(PosMessages.FirstOrDefault()));
                                    __builder4.CloseComponent();
                                }
                                else
                                {
                                    __builder4.OpenComponent<MudBlazor.MudAlert>(266);
                                    __builder4.AddAttribute(267, "Class", "mb-2");
                                    // Severity is Warning, the same as in FinancialWarning, so the
                                    // two alerts differ only in their title and subtext keys.
                                    __builder4.AddAttribute(268, "Severity", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Severity>(MudBlazor.Severity.Warning));
                                    __builder4.AddAttribute(269, "Variant", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Variant>(MudBlazor.Variant.Filled));
                                    __builder4.AddAttribute(270, "ContentAlignment", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.HorizontalAlignment>(MudBlazor.HorizontalAlignment.Start));
                                    __builder4.AddAttribute(271, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                                        __builder5.OpenComponent<MudBlazor.MudText>(272);
                                        __builder5.AddAttribute(273, "Typo", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Typo>(MudBlazor.Typo.h6));
                                        __builder5.AddAttribute(274, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                            __builder6.AddContent(275, L["DalleRio.Web.Client.Pages.MainLayout.StoreStatus.FinancialFatal.TitleText"]);
                                        }));
                                        __builder5.CloseComponent();
                                        __builder5.AddMarkupContent(276, "\n                                ");
                                        __builder5.OpenComponent<MudBlazor.MudStack>(277);
                                        __builder5.AddAttribute(278, "Row", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                                        __builder5.AddAttribute(279, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                            __builder6.OpenComponent<MudBlazor.MudText>(280);
                                            __builder6.AddAttribute(281, "Typo", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Typo>(MudBlazor.Typo.subtitle1));
                                            __builder6.AddAttribute(282, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                                __builder7.AddContent(283, L["DalleRio.Web.Client.Pages.MainLayout.StoreStatus.FinancialFatal.SubText"]);
                                            }));
                                            __builder6.CloseComponent();
                                            __builder6.AddMarkupContent(284, "\n                                    ");
                                            __builder6.OpenComponent<MudBlazor.MudSpacer>(285);
                                            __builder6.CloseComponent();
                                            __builder6.AddMarkupContent(286, "\n                                    ");
                                            __builder6.OpenComponent<MudBlazor.MudText>(287);
                                            __builder6.AddAttribute(288, "Typo", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Typo>(MudBlazor.Typo.subtitle1));
                                            __builder6.AddAttribute(289, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                                __builder7.AddContent(290, L["DalleRio.Web.Client.Pages.MainLayout.StoreStatus.LastUpdate"]);
                                                __builder7.AddContent(291, " : ");
                                                // The date uses the same null-conditional expression
                                                // and fixed day-month-year pattern as the
                                                // FinancialWarning alert.
                                                __builder7.AddContent(292, StoreMetaData?.LastChecked.ToString("dd-MM-yyyy HH:mm"));
                                            }));
                                            __builder6.CloseComponent();
                                        }));
                                        __builder5.CloseComponent();
                                    }));
                                    __builder4.CloseComponent();
                                }
                                __builder4.AddContent(293, Body);
                                break;
                            // ReadOnlyPosMode always shows an Error alert with the FinancialLocked
                            // texts and ignores pending POS messages. Body is not rendered in this
                            // state, so only the alert appears in the content area.
                            case DalleRio.Web.Domain.Models.Resources.OperationState.FinancialLocked:
                                // FinancialLocked opens the alert without checking PosMessages. A
                                // pending message is neither shown nor marked seen while this
                                // state lasts.
                                __builder4.OpenComponent<MudBlazor.MudAlert>(294);
                                __builder4.AddAttribute(295, "Class", "mb-2");
                                // Error severity is used only in this state.
                                __builder4.AddAttribute(296, "Severity", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Severity>(MudBlazor.Severity.Error));
                                __builder4.AddAttribute(297, "Variant", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Variant>(MudBlazor.Variant.Filled));
                                __builder4.AddAttribute(298, "ContentAlignment", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.HorizontalAlignment>(MudBlazor.HorizontalAlignment.Start));
                                __builder4.AddAttribute(299, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                                    __builder5.OpenComponent<MudBlazor.MudText>(300);
                                    __builder5.AddAttribute(301, "Typo", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Typo>(MudBlazor.Typo.h6));
                                    __builder5.AddAttribute(302, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                        __builder6.AddContent(303, L["DalleRio.Web.Client.Pages.MainLayout.StoreStatus.FinancialLocked.TitleText"]);
                                    }));
                                    __builder5.CloseComponent();
                                    __builder5.AddMarkupContent(304, "\n                            ");
                                    __builder5.OpenComponent<MudBlazor.MudStack>(305);
                                    __builder5.AddAttribute(306, "Row", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                                    __builder5.AddAttribute(307, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                        __builder6.OpenComponent<MudBlazor.MudText>(308);
                                        __builder6.AddAttribute(309, "Typo", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Typo>(MudBlazor.Typo.subtitle1));
                                        __builder6.AddAttribute(310, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                            __builder7.AddContent(311, L["DalleRio.Web.Client.Pages.MainLayout.StoreStatus.FinancialLocked.SubText"]);
                                        }));
                                        __builder6.CloseComponent();
                                        __builder6.AddMarkupContent(312, "\n                                ");
                                        __builder6.OpenComponent<MudBlazor.MudSpacer>(313);
                                        __builder6.CloseComponent();
                                        __builder6.AddMarkupContent(314, "\n                                ");
                                        __builder6.OpenComponent<MudBlazor.MudText>(315);
                                        __builder6.AddAttribute(316, "Typo", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Typo>(MudBlazor.Typo.subtitle1));
                                        __builder6.AddAttribute(317, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                            __builder7.AddContent(318, L["DalleRio.Web.Client.Pages.MainLayout.StoreStatus.LastUpdate"]);
                                            __builder7.AddContent(319, " : ");
                                            // The last update row repeats the same fixed date
                                            // pattern and the same null handling for StoreMetaData
                                            // as the two warning states.
                                            __builder7.AddContent(320, StoreMetaData?.LastChecked.ToString("dd-MM-yyyy HH:mm"));
                                        }));
                                        __builder6.CloseComponent();
                                    }));
                                    __builder5.CloseComponent();
                                }));
                                __builder4.CloseComponent();
                                // Because Body is never added in this case, the routed page
                                // component leaves the tree when the state becomes
                                // FinancialLocked. It is created anew, without its previous state,
                                // when the store leaves that state.
                                break;
                            // ManualOverridden shows the unseen history note first. POS messages
                            // only appear once the note is marked seen, and Body is rendered
                            // either way.
                            case DalleRio.Web.Domain.Models.Resources.OperationState.ManualOverridden:
                                // When IsNotSeenHistoryNote is true, NotSeenHistoryNote must be
                                // non-null, because its ExternalNote, EndAt and Id are read
                                // without checks.
                                if (IsNotSeenHistoryNote)
                                {
                                    // The note alert uses Warning severity like the financial
                                    // warnings, but it shows the note text, the closing date and a
                                    // button instead of a last update row.
                                    __builder4.OpenComponent<MudBlazor.MudAlert>(321);
                                    __builder4.AddAttribute(322, "Class", "mb-2");
                                    __builder4.AddAttribute(323, "Severity", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Severity>(MudBlazor.Severity.Warning));
                                    __builder4.AddAttribute(324, "Variant", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Variant>(MudBlazor.Variant.Filled));
                                    __builder4.AddAttribute(325, "ContentAlignment", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.HorizontalAlignment>(MudBlazor.HorizontalAlignment.Start));
                                    __builder4.AddAttribute(326, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                                        __builder5.OpenComponent<MudBlazor.MudText>(327);
                                        __builder5.AddAttribute(328, "Typo", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Typo>(MudBlazor.Typo.h6));
                                        __builder5.AddAttribute(329, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                            __builder6.AddContent(330, L["DalleRio.Web.Client.Pages.MainLayout.StoreStatus.ManualOverridden.TitleText"]);
                                        }));
                                        __builder5.CloseComponent();
                                        __builder5.AddMarkupContent(331, "\n                                ");
                                        // This MudStack has no Row attribute, so its content
                                        // stacks vertically. It holds only the external note text.
                                        __builder5.OpenComponent<MudBlazor.MudStack>(332);
                                        __builder5.AddAttribute(333, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                            __builder6.OpenComponent<MudBlazor.MudText>(334);
                                            __builder6.AddAttribute(335, "Typo", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Typo>(MudBlazor.Typo.subtitle1));
                                            __builder6.AddAttribute(336, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                                // ExternalNote is added as text content, so any
                                                // markup inside it is shown literally and not
                                                // interpreted.
                                                __builder7.AddContent(337, NotSeenHistoryNote.ExternalNote);
                                            }));
                                            __builder6.CloseComponent();
                                        }));
                                        __builder5.CloseComponent();
                                        __builder5.AddMarkupContent(338, "\n                                ");
                                        // The last row is horizontal, with the closing date on the
                                        // left, a spacer, and the Ok button at the far end.
                                        __builder5.OpenComponent<MudBlazor.MudStack>(339);
                                        __builder5.AddAttribute(340, "Row", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                                        __builder5.AddAttribute(341, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                            __builder6.OpenComponent<MudBlazor.MudText>(342);
                                            __builder6.AddAttribute(343, "Typo", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Typo>(MudBlazor.Typo.subtitle1));
                                            __builder6.AddAttribute(344, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                                // The localizer key is the English label itself, so
                                                // a missing resource entry falls back to showing
                                                // that text.
                                                __builder7.AddContent(345, L["License auto-closing date"]);
                                                __builder7.AddContent(346, ": ");
                                                // EndAt is formatted without a null-conditional,
                                                // using the same fixed day, month, four-digit year
                                                // and 24-hour time pattern as the last update rows.
                                                __builder7.AddContent(347, NotSeenHistoryNote.EndAt.ToString("dd-MM-yyyy HH:mm"));
                                            }));
                                            __builder6.CloseComponent();
                                            __builder6.AddMarkupContent(348, "\n                                    ");
                                            __builder6.OpenComponent<MudBlazor.MudSpacer>(349);
                                            __builder6.CloseComponent();
                                            __builder6.AddMarkupContent(350, "\n                                    ");
                                            // The filled primary button uses a reduced font size
                                            // of .75rem and an ma-1 margin on every side so it
                                            // fits within the row.
                                            __builder6.OpenComponent<MudBlazor.MudButton>(351);
                                            __builder6.AddAttribute(352, "Variant", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Variant>(MudBlazor.Variant.Filled));
                                            __builder6.AddAttribute(353, "Color", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Color>(MudBlazor.Color.Primary));
                                            __builder6.AddAttribute(354, "Style", "font-size: .75rem;");
                                            __builder6.AddAttribute(355, "Class", "ma-1");
                                            // NotSeenHistoryNote.Id is read when the button is
                                            // clicked, not when the alert renders, because it sits
                                            // inside the lambda. The discard parameter ignores the
                                            // MouseEventArgs.
                                            __builder6.AddAttribute(356, "OnClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, _ =>
                                            {
                                                // The handler returns the task directly instead of
                                                // awaiting it, and the event callback awaits it.
                                                // Once the note is marked seen, the state check
                                                // above falls through to POS messages, and the style
                                                // rule drops the 170px reservation.
                                                return SetSeenOperationStateHistoryNote(NotSeenHistoryNote.Id);
                                            })));
                                            __builder6.AddAttribute(357, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                                // The button label is the value L returns for the
                                                // key Ok.
                                                __builder7.AddContent(358, L["Ok"]);
                                            }));
                                            __builder6.CloseComponent();
                                        }));
                                        __builder5.CloseComponent();
                                    }));
                                    __builder4.CloseComponent();
                                }
                                else if (PosMessages != null && PosMessages.Any())
                                {
                                    // This branch is reached only once the note has been seen. The
                                    // first pending POS message then shows in the same way as in
                                    // the other states.
                                    __builder4.OpenComponent<DalleRio.Web.Client.Shared.PosMessageCard>(359);
                                    __builder4.AddAttribute(360, "OnSetSeenMessage", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.Guid>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Guid>(this, SetSeenPosMessage)));
                                    __builder4.AddAttribute(361, "PosMessage", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<DalleRio.Web.Domain.Models.Views.PosMessages.PosMessageViewModel>(PosMessages.FirstOrDefault()));
                                    __builder4.CloseComponent();
                                }
                                // Body follows whichever banner was chosen, or appears alone when
                                // neither an unseen note nor a POS message is pending.
                                __builder4.AddContent(362, Body);
                                break;
                            // Every state not listed above (including states that pass the Fiscal
                            // comparison in the style rule) only shows a pending POS message and
                            // then the page.
                            default:
                                // For states without a case of their own, a POS message is the
                                // only banner that can appear above the page.
                                if (PosMessages != null && PosMessages.Any())
                                {
                                    __builder4.OpenComponent<DalleRio.Web.Client.Shared.PosMessageCard>(363);
                                    __builder4.AddAttribute(364, "OnSetSeenMessage", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.Guid>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Guid>(this, SetSeenPosMessage)));
                                    __builder4.AddAttribute(365, "PosMessage", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<DalleRio.Web.Domain.Models.Views.PosMessages.PosMessageViewModel>(PosMessages.FirstOrDefault()));
                                    __builder4.CloseComponent();
                                }
                                // Body follows the card, or appears alone when PosMessages is null
                                // or empty.
                                __builder4.AddContent(366, Body);
                                break;
                        }
                    }));
                    // Closes LicenseValidator, whose child content was the switch above.
                    __builder3.CloseComponent();
                }));
                // Closes OrganisationAccessValidator, which ends the MudMainContent fragment.
                __builder2.CloseComponent();
            }));
            // This closes MudMainLayout, which was opened before the attribute chain. Every open
            // must be matched by a close in the same order, or the render tree is malformed.
            __builder.CloseComponent();
        }

        #endregion
    }
}
#pragma warning restore 1591
