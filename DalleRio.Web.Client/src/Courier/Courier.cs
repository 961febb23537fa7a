/*
 * Builds the courier page's markup in code. The outer frame holds a toolbar row and a two-column
 * grid: order lists on the left and a map on the right. All data and state come from members of
 * CourierBase, such as the status filter, the search term, the filtered and selected orders, the
 * chosen courier and its process type. This class only reads those members and wires user events
 * back to handlers there. Clicking a row in the undelivered grid calls AddSelectedOrder, and
 * clicking a row in the selected grid calls RemoveSelectedOrder. The action buttons under the
 * selected list appear only while selected orders exist, and the courier's availability decides
 * between Assign and Complete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalleRio.Application.Client.Components.Maps;
using DalleRio.Application.Client.Components.Mud.Cards;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Views;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Courier
{
    [Route("/courier")]
    public class Courier : CourierBase
    {
        /// <summary>
        /// Composes the page from four fragment methods: BuildToolbar, then BuildOrderPanel and
        /// BuildMapPanel inside a 5/7 split of the twelve-column MudGrid. Each nested lambda has
        /// its own sequence-number scope, so numbering restarts at 0 in every helper without
        /// clashing.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // While IsStoreOnTerminating is true, the render tree stays empty and no child
            // component or event wiring is built.
            if (IsStoreOnTerminating)
            {
                return;
            }

            builder.OpenComponent<MudPaper>(0);
            // The outer paper takes the layout content height minus 32px, and the inner paper fits
            // itself to the viewport below the app bar. This keeps the page from scrolling as a
            // whole, so the order cards and the map scroll or size on their own.
            builder.AddAttribute(1, "Style", "height:calc(var(--mud-content-height) - 32px)");
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(page =>
            {
                page.OpenComponent<MudPaper>(3);
                page.AddAttribute(4, "Elevation", 0);
                page.AddAttribute(5, "Class", "ma-3");
                page.AddAttribute(6, "Style", "height: calc(100vh - var(--mud-appbar-height) - 82px);");
                page.AddAttribute(7, "ChildContent", (RenderFragment)(content =>
                {
                    content.OpenComponent<MudGrid>(8);
                    content.AddAttribute(9, "Spacing", 1);
                    // The toolbar items are direct children of this MudGrid, so each MudItem added
                    // by BuildToolbar becomes one grid cell.
                    content.AddAttribute(10, "ChildContent", (RenderFragment)BuildToolbar);
                    content.CloseComponent();

                    content.OpenComponent<MudGrid>(11);
                    content.AddAttribute(12, "ChildContent", (RenderFragment)(grid =>
                    {
                        grid.OpenComponent<MudItem>(13);
                        grid.AddAttribute(14, "xs", 5);
                        grid.AddAttribute(15, "ChildContent", (RenderFragment)BuildOrderPanel);
                        grid.CloseComponent();

                        grid.OpenComponent<MudItem>(16);
                        grid.AddAttribute(17, "xs", 7);
                        grid.AddAttribute(18, "ChildContent", (RenderFragment)BuildMapPanel);
                        grid.CloseComponent();
                    }));
                    content.CloseComponent();
                }));
                page.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Lays out the filter and command row: status multi-select, reset button, spacer,
        /// auto-refresh switch, center and reload buttons, and the search box. Each control is
        /// two-way bound through a Value/ValueChanged style pair to a CourierBase property.
        /// </summary>
        private void BuildToolbar(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudItem>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudSelect<ExternalOrderStatusTypes>>(2);
                item.AddAttribute(3, "Label", (string)L["DalleRio.Web.Client.Pages.Courier.OrderStatusTypes"]);
                item.AddAttribute(4, "Variant", Variant.Text);
                item.AddAttribute(5, "Margin", Margin.Dense);
                item.AddAttribute(6, "MultiSelection", true);
                item.AddAttribute(7, "SelectAll", true);
                item.AddAttribute(8, "Dense", true);
                // ToStringFunc renders the selected statuses in the closed select box from their
                // descriptions. The option rows below use localized text looked up by each
                // status's fully qualified name, so the two texts can differ.
                item.AddAttribute(9, "ToStringFunc", new Func<ExternalOrderStatusTypes, string>(e => e.ToDescription()));
                item.AddAttribute(10, "SelectedValues", SelectedOrderStatusTypes);
                // The callback only assigns the property. Any refiltering depends on what the
                // SelectedOrderStatusTypes setter in CourierBase does; the receiver passed as this
                // lets the component re-render after the event.
                item.AddAttribute(11, "SelectedValuesChanged", EventCallback.Factory.Create<IEnumerable<ExternalOrderStatusTypes>>(this, (IEnumerable<ExternalOrderStatusTypes> values) => SelectedOrderStatusTypes = values));
                item.AddAttribute(12, "ChildContent", (RenderFragment)(options =>
                {
                    // One option is emitted per entry of the static OrderStatusTypes list. Every
                    // iteration reuses sequence numbers 13 to 16, so the diff matches options by
                    // position rather than by value.
                    foreach (var status in CourierBase.OrderStatusTypes)
                    {
                        options.OpenComponent<MudSelectItem<ExternalOrderStatusTypes>>(13);
                        options.AddAttribute(14, "Value", status);
                        options.AddAttribute(15, "ChildContent", (RenderFragment)(text => text.AddContent(16, (string)L[status.GetFullyQualifiedName()])));
                        options.CloseComponent();
                    }
                }));
                item.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<MudItem>(17);
            // The d-none d-lg-flex classes hide the reset button below the large breakpoint, so on
            // smaller screens filters can only be cleared by editing the controls themselves.
            builder.AddAttribute(18, "Class", "d-none d-lg-flex");
            builder.AddAttribute(19, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudIconButton>(20);
                // The button is disabled whenever CanReset is false; ResetFilter runs only on a
                // click while it is enabled.
                item.AddAttribute(21, "Disabled", !CanReset);
                item.AddAttribute(22, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ResetFilter));
                item.AddAttribute(23, "Variant", Variant.Filled);
                item.AddAttribute(24, "Title", "Reset Filters");
                item.AddAttribute(25, "Color", Color.Error);
                item.AddAttribute(26, "Icon", Icons.Material.Filled.Close);
                item.AddAttribute(27, "Size", Size.Small);
                item.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<MudSpacer>(28);
            builder.CloseComponent();

            builder.OpenComponent<MudItem>(29);
            builder.AddAttribute(30, "Class", "align-self-end");
            builder.AddAttribute(31, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudSwitch<bool>>(32);
                item.AddAttribute(33, "Label", (string)L["DalleRio.Web.Client.Pages.Courier.AutoRefresh"]);
                item.AddAttribute(34, "Color", Color.Info);
                item.AddAttribute(35, "Class", "pa-0");
                item.AddAttribute(36, "Value", IsCheckedAutoReloadAndRefreshButton);
                item.AddAttribute(37, "ValueChanged", EventCallback.Factory.Create<bool>(this, (bool value) => IsCheckedAutoReloadAndRefreshButton = value));
                item.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<MudItem>(38);
            builder.AddAttribute(39, "Class", "align-self-end");
            builder.AddAttribute(40, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudButton>(41);
                item.AddAttribute(42, "Variant", Variant.Outlined);
                item.AddAttribute(43, "Color", Color.Secondary);
                // RefMap is assigned by the reference capture in BuildMapPanel after the map first
                // renders. A click can only happen after rendering, so the reference is set by
                // then.
                item.AddAttribute(44, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, async (MouseEventArgs _) => await RefMap.SetMapToCenter()));
                item.AddAttribute(45, "StartIcon", Icons.Material.Filled.CenterFocusStrong);
                item.AddAttribute(46, "ChildContent", ButtonLabel("DalleRio.Web.Client.Pages.Courier.CenterButton"));
                item.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<MudItem>(47);
            builder.AddAttribute(48, "Class", "align-self-end");
            builder.AddAttribute(49, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudButton>(50);
                item.AddAttribute(51, "Variant", Variant.Outlined);
                item.AddAttribute(52, "Color", Color.Secondary);
                // RefreshAsync is passed as a method group, so the factory picks the overload that
                // matches its signature and the button awaits it as the click handler.
                item.AddAttribute(53, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, RefreshAsync));
                item.AddAttribute(54, "StartIcon", Icons.Material.Filled.Refresh);
                item.AddAttribute(55, "ChildContent", ButtonLabel("DalleRio.Web.Client.Pages.Courier.ReloadButton"));
                item.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<MudItem>(56);
            builder.AddAttribute(57, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudTextField<string>>(58);
                item.AddAttribute(59, "Class", "mt-0");
                item.AddAttribute(60, "Placeholder", (string)L["DalleRio.Web.Client.Pages.OrderList.WatermarkFilterOrderListLabel"]);
                // Immediate makes the field raise ValueChanged on each keystroke instead of on
                // blur, so OrderSearchTerm updates while the user types.
                item.AddAttribute(61, "Immediate", true);
                item.AddAttribute(62, "Adornment", Adornment.End);
                item.AddAttribute(63, "AdornmentIcon", Icons.Material.Filled.Search);
                item.AddAttribute(64, "IconSize", Size.Small);
                item.AddAttribute(65, "Value", OrderSearchTerm);
                item.AddAttribute(66, "ValueChanged", EventCallback.Factory.Create<string>(this, (string value) => OrderSearchTerm = value));
                item.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Wraps the order cards in three nested papers with the flip-card classes. Only the front
        /// face is filled here, so the flip styling has no back side to show.
        /// </summary>
        private void BuildOrderPanel(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudPaper>(0);
            builder.AddAttribute(1, "Elevation", 0);
            builder.AddAttribute(2, "Class", "flip-card-container");
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(container =>
            {
                container.OpenComponent<MudPaper>(4);
                container.AddAttribute(5, "Elevation", 0);
                container.AddAttribute(6, "Class", "flip-card");
                container.AddAttribute(7, "ChildContent", (RenderFragment)(card =>
                {
                    card.OpenComponent<MudPaper>(8);
                    card.AddAttribute(9, "Elevation", 0);
                    card.AddAttribute(10, "Class", "flip-card-front");
                    card.AddAttribute(11, "ChildContent", (RenderFragment)BuildOrderCards);
                    card.CloseComponent();
                }));
                container.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Stacks four blocks vertically: the undelivered orders card, the scan-to-link button, the
        /// selected orders card, and, only when orders are selected, the action row.
        /// </summary>
        private void BuildOrderCards(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudStandardCard>(0);
            builder.AddAttribute(1, "Title", (string)L["DalleRio.Web.Client.Pages.Courier.UndeliveredOrdersTitle"]);
            builder.AddAttribute(2, "IsExpansible", true);
            builder.AddAttribute(3, "Class", "overflow-auto overflow-x-hidden mud-elevation-1 my-0");
            // The style string and the expanded flag come from CourierBase. The two cards' heights
            // can depend on each other's expansion state there.
            builder.AddAttribute(4, "Style", UndeliveredOrdersCardStyle);
            builder.AddAttribute(5, "IsExpanded", IsUndeliveredOrdersCardExpanded);
            builder.AddAttribute(6, "IsExpandedChanged", EventCallback.Factory.Create<bool>(this, (bool value) => IsUndeliveredOrdersCardExpanded = value));
            builder.AddAttribute(7, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<OrderGrid>(8);
                card.AddAttribute(9, "Orders", FilteredOrders);
                // Clicking a row in the undelivered grid hands that order to AddSelectedOrder.
                // Here the handler is awaited, so the re-render that follows sees its changes to
                // SelectedOrders.
                card.AddAttribute(10, "RowClick", EventCallback.Factory.Create<ExternalOrderListViewModel>(this, async (ExternalOrderListViewModel order) => await AddSelectedOrder(order)));
                card.AddAttribute(11, "IsLoading", base.IsLoading);
                card.AddAttribute(12, "IsCourierSet", true);
                // The grid turns transparent only when a courier is chosen and that courier is not
                // available. With no courier chosen, the flag is false.
                card.AddAttribute(13, "IsTransparent", this.SelectedCourier is not null && !this.SelectedCourier.IsAvailable);
                card.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<MudButton>(14);
            builder.AddAttribute(15, "Variant", Variant.Outlined);
            builder.AddAttribute(16, "Color", Color.Secondary);
            builder.AddAttribute(17, "StartIcon", DalleRio.Application.Client.Icon.Barcode.Solid);
            builder.AddAttribute(18, "Class", "my-2");
            builder.AddAttribute(19, "FullWidth", true);
            builder.AddAttribute(20, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, DisplayCourierAssignOrderDialog));
            // Disabled unless a courier is chosen, that courier is available, and FilteredOrders
            // has at least one entry. A null SelectedCourier gives null != true, which is true, so
            // the button stays disabled.
            builder.AddAttribute(21, "Disabled", SelectedCourier?.IsAvailable != true || FilteredOrders.IsNullOrEmpty());
            builder.AddAttribute(22, "ChildContent", (RenderFragment)(text => text.AddContent(23, (string)L["DalleRio.Web.Client.Pages.Courier.ScanToLink"])));
            builder.CloseComponent();

            builder.OpenComponent<MudStandardCard>(24);
            builder.AddAttribute(25, "Title", (string)L["DalleRio.Web.Client.Pages.Courier.SelectedOrdersTitle"]);
            builder.AddAttribute(26, "IsExpansible", true);
            builder.AddAttribute(27, "Class", "overflow-auto overflow-x-hidden mud-elevation-1 my-0");
            builder.AddAttribute(28, "Style", SelectedOrdersCardStyle);
            builder.AddAttribute(29, "IsExpanded", IsSelectedOrdersCardExpanded);
            builder.AddAttribute(30, "IsExpandedChanged", EventCallback.Factory.Create<bool>(this, (bool value) => IsSelectedOrdersCardExpanded = value));
            builder.AddAttribute(31, "ChildContent", (RenderFragment)(card =>
            {
                // With nothing selected, the card shows a heading with an exclamation mark instead
                // of an empty grid.
                if (SelectedOrders.Any())
                {
                    card.OpenComponent<OrderGrid>(32);
                    card.AddAttribute(33, "Orders", SelectedOrders);
                    // Clicking a row in the selected grid removes that order through
                    // RemoveSelectedOrder. Unlike the undelivered grid, this grid passes no
                    // IsCourierSet or IsTransparent values.
                    card.AddAttribute(34, "RowClick", EventCallback.Factory.Create<ExternalOrderListViewModel>(this, async (ExternalOrderListViewModel order) => await RemoveSelectedOrder(order)));
                    card.AddAttribute(35, "IsLoading", base.IsLoading);
                    card.CloseComponent();
                }
                else
                {
                    card.OpenComponent<MudText>(36);
                    card.AddAttribute(37, "Typo", Typo.h6);
                    card.AddAttribute(38, "Align", Align.Center);
                    card.AddAttribute(39, "ChildContent", (RenderFragment)(text =>
                    {
                        text.AddContent(40, (string)L["DalleRio.Web.Client.Pages.Courier.TitleUndeliveredOrder"]);
                        text.AddContent(41, "!");
                    }));
                    card.CloseComponent();
                }
            }));
            builder.CloseComponent();

            // The action row is tied to the same SelectedOrders.Any() test as the card body, so
            // the buttons disappear once the last selected order is removed.
            if (SelectedOrders.Any())
            {
                builder.OpenComponent<MudStack>(42);
                builder.AddAttribute(43, "Row", true);
                builder.AddAttribute(44, "Justify", Justify.SpaceBetween);
                builder.AddAttribute(45, "Class", "py-2");
                builder.AddAttribute(46, "ChildContent", (RenderFragment)BuildOrderActions);
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// Renders three buttons in a row: the marker-filter toggle, a route button that is always
        /// disabled, and either Assign or Complete, depending on whether the selected courier is
        /// available.
        /// </summary>
        private void BuildOrderActions(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudButton>(0);
            builder.AddAttribute(1, "Variant", Variant.Filled);
            builder.AddAttribute(2, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ToggleFilterMarkersBySelectedOrders));
            // The toggle shows its state through color alone: Secondary while
            // FilterMarkersBySelectedOrders is true, Default otherwise.
            builder.AddAttribute(3, "Color", this.FilterMarkersBySelectedOrders ? Color.Secondary : Color.Default);
            builder.AddAttribute(4, "StartIcon", Icons.Material.Filled.Place);
            builder.AddAttribute(5, "Size", Size.Large);
            builder.AddAttribute(6, "Style", "width:10rem;");
            builder.AddAttribute(7, "ChildContent", ButtonLabel("DalleRio.Web.Client.Pages.Courier.FilterMarkersButton"));
            builder.CloseComponent();

            builder.OpenComponent<MudTooltip>(8);
            builder.AddAttribute(9, "Text", (string)L["NotAvailableFeatureTooltip"]);
            builder.AddAttribute(10, "ChildContent", (RenderFragment)(tooltip =>
            {
                // Disabled is fixed at true, so this button never fires. The tooltip around it
                // carries the NotAvailableFeatureTooltip text.
                tooltip.OpenComponent<MudButton>(11);
                tooltip.AddAttribute(12, "Variant", Variant.Outlined);
                tooltip.AddAttribute(13, "Color", Color.Secondary);
                tooltip.AddAttribute(14, "Disabled", true);
                tooltip.AddAttribute(15, "StartIcon", DalleRio.Application.Client.Icon.Route.Solid);
                tooltip.AddAttribute(16, "Size", Size.Large);
                tooltip.AddAttribute(17, "Style", "width:10rem;");
                tooltip.AddAttribute(18, "ChildContent", ButtonLabel("DalleRio.Web.Client.Pages.Courier.RouteButton"));
                tooltip.CloseComponent();
            }));
            builder.CloseComponent();

            // SelectedCourier is dereferenced without a null test here and in both branches below.
            // This fragment renders only when SelectedOrders is non-empty.
            if (SelectedCourier.IsAvailable)
            {
                builder.OpenComponent<MudTooltip>(19);
                // When CanOrderAssignedCourier is true, the tooltip gets an empty string, so the
                // explanation appears only while assigning is blocked.
                builder.AddAttribute(20, "Text", !CanOrderAssignedCourier ? (string)L["DalleRio.Web.Client.Pages.OrderMap.Tooltip.OrdersCannotBeAssigned"] : string.Empty);
                builder.AddAttribute(21, "ChildContent", (RenderFragment)(tooltip =>
                {
                    tooltip.OpenComponent<MudButton>(22);
                    tooltip.AddAttribute(23, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, AssignOrder));
                    tooltip.AddAttribute(24, "Size", Size.Large);
                    tooltip.AddAttribute(25, "Style", "width:10rem;");
                    tooltip.AddAttribute(26, "Color", Color.Primary);
                    tooltip.AddAttribute(27, "Variant", Variant.Filled);
                    tooltip.AddAttribute(28, "StartIcon", "fa-solid fa-bicycle");
                    // Assign is enabled only when the courier's ProcessType is NotProcess and
                    // CanOrderAssignedCourier is true. Any other process state keeps the button
                    // disabled.
                    tooltip.AddAttribute(29, "Disabled", SelectedCourier.ProcessType != CourierViewButtonProcessType.NotProcess || !CanOrderAssignedCourier);
                    // The label goes through ProcessContent, so the Underway text is swapped for a
                    // spinner while the process type is Assign.
                    tooltip.AddAttribute(30, "ChildContent", ProcessContent("DalleRio.Web.Client.Pages.Courier.Underway"));
                    tooltip.CloseComponent();
                }));
                builder.CloseComponent();
            }
            else
            {
                builder.OpenComponent<MudButton>(31);
                // Shown for an unavailable courier. CompleteOrder runs on click, but only while
                // ProcessType is NotProcess, because every other state disables the button.
                builder.AddAttribute(32, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, CompleteOrder));
                builder.AddAttribute(33, "Size", Size.Large);
                builder.AddAttribute(34, "Style", "width:10rem;");
                builder.AddAttribute(35, "Color", Color.Primary);
                builder.AddAttribute(36, "Variant", Variant.Filled);
                builder.AddAttribute(37, "StartIcon", Icons.Material.Filled.Check);
                builder.AddAttribute(38, "Disabled", !(SelectedCourier.ProcessType == CourierViewButtonProcessType.NotProcess));
                // The key here is the bare string "Complete", unlike the namespaced keys
                // elsewhere, so the label shows whatever the localizer returns for that key.
                builder.AddAttribute(39, "ChildContent", ProcessContent("Complete"));
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// Hosts the map inside a paper with id map1, sized to the viewport minus 214px, with the
        /// map itself filling 100% of that height.
        /// </summary>
        private void BuildMapPanel(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudPaper>(0);
            builder.AddAttribute(1, "Elevation", 0);
            builder.AddAttribute(2, "Style", "height:calc(100vh - 214px)");
            builder.AddAttribute(3, "id", "map1");
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(paper =>
            {
                paper.OpenComponent<Map>(5);
                paper.AddAttribute(6, "Style", "height:100%");
                // The map starts at point (0, 0) with the store icon. Any later repositioning,
                // such as SetMapToCenter from the toolbar, works through the captured RefMap.
                paper.AddAttribute(7, "Point", new System.Drawing.PointF(0, 0));
                paper.AddAttribute(8, "Icon", BunnyCDNPublicPaths.OpenLayerIcons("store"));
                paper.AddAttribute(9, "ShowFullscreen", true);
                // The capture replaces RefMap with the Map instance after render, which makes the
                // map's methods callable from the toolbar handlers.
                paper.AddComponentReferenceCapture(10, value => RefMap = (Map)value);
                paper.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Returns a fragment that captures key and looks it up in L each time it renders, so a
        /// change of culture shows up on the next render without rebuilding the fragment.
        /// </summary>
        private RenderFragment ButtonLabel(string key) => label =>
        {
            label.OpenComponent<MudText>(0);
            label.AddAttribute(1, "Typo", Typo.body2);
            label.AddAttribute(2, "ChildContent", (RenderFragment)(text => text.AddContent(3, (string)L[key])));
            label.CloseComponent();
        };

        /// <summary>
        /// The fragment reads ProcessType at render time. While the courier is Assign, the
        /// label is replaced by a small spinner, so the button's width no longer depends on the
        /// text.
        /// </summary>
        private RenderFragment ProcessContent(string key) => content =>
        {
            if (SelectedCourier.ProcessType == CourierViewButtonProcessType.Assign)
            {
                content.OpenComponent<MudProgressCircular>(0);
                content.AddAttribute(1, "Class", "ms-n1");
                content.AddAttribute(2, "Size", Size.Small);
                content.AddAttribute(3, "Indeterminate", true);
                content.CloseComponent();
            }
            else
            {
                // Nests the ButtonLabel fragment, so the normal state looks exactly like the other
                // buttons' body2 text labels.
                content.AddContent(4, ButtonLabel(key));
            }
        };
    }
}
