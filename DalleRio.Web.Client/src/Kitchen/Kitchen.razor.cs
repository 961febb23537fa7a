/*
 * Renders the kitchen order screen at /kitchen. It draws a toolbar of filters (sales areas,
 * kitchen stations, search text) and actions (reset, screen setup), then a body that shows a
 * loading message, a no-data message or one page of order cards, with pagination underneath. All
 * state lives in KitchenBase: two-way bindings write the sales-area selection, search term and
 * selected page back to base properties, and station toggles and card events are passed to base
 * methods. The page slice and card layout are recomputed from FilteredOrders, Skip, Take and
 * KitchenScreenState on every render.
 */
using DalleRio.Application.Client;
using DalleRio.Application.Menu.Composition;
using DalleRio.Web.Domain.Models.Views;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Routing;
using MudBlazor;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DalleRio.Web.Client.Pages.Kitchen;

/// <summary>
/// The route attribute makes this component the page for /kitchen, and its markup comes only from
/// the BuildRenderTree override below.
/// </summary>
[Route("/kitchen")]
public class Kitchen : KitchenBase
{
    /// <summary>
    /// Builds the whole tree in one pass. The numbers passed to each builder call are fixed
    /// sequence numbers that the renderer uses to diff one render against the next, so they must
    /// stay unique and in the same order when markup is added or moved.
    /// </summary>
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // The style block is emitted before the termination check, so it is present even when
        // nothing else renders. It hides the expand arrow of every MudBlazor tree view item while
        // this page is on screen, not just items inside this component.
        __builder.AddMarkupContent(0, "<style>\n    .mud-treeview-item-arrow {\n        display: none;\n    }\n</style>");

        // While the store is terminating, the render stops after the style block, so no toolbar,
        // orders or pagination appear and none of the base state below is read.
        if (IsStoreOnTerminating)
        {
            return;
        }

        __builder.OpenComponent<MudBlazor.MudPaper>(1);
        __builder.AddAttribute(2, "Class", "pa-5");
        __builder.AddAttribute(3, "Width", "100%");
        // The paper fills the layout's content height less 24px, and the order grid and pagination
        // below are sized inside that area.
        __builder.AddAttribute(4, "Height", "calc(var(--mud-content-height) - 24px)");
        __builder.AddAttribute(5, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) =>
        {
            __builder2.OpenComponent<MudBlazor.MudToolBar>(6);
            __builder2.AddAttribute(7, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
            {
                __builder3.OpenComponent<MudBlazor.MudGrid>(8);
                __builder3.AddAttribute(9, "Spacing", (int)(2));
                __builder3.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                {
                    __builder4.OpenComponent<MudBlazor.MudItem>(11);
                    // The MudBlazor breakpoint classes hide this filter on extra-small screens and
                    // show it as flex from the small breakpoint up. The other toolbar items use
                    // the same classes, so on phones the toolbar is empty.
                    __builder4.AddAttribute(12, "Class", "d-none d-sm-flex");
                    __builder4.AddAttribute(13, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                    {
                        // Sales-area filter as a multi-select with a select-all option over
                        // SalesAreaTypes values.
                        __builder5.OpenComponent<MudBlazor.MudSelect<DalleRio.Application.Menu.Composition.SalesAreaTypes>>(14);
                        __builder5.AddAttribute(15, "Label", (string)L["DalleRio.Web.Client.Kitchen.OrderTypes"]);
                        __builder5.AddAttribute(16, "Variant", MudBlazor.Variant.Outlined);
                        __builder5.AddAttribute(17, "Margin", MudBlazor.Margin.Dense);
                        __builder5.AddAttribute(18, "MultiSelection", true);
                        __builder5.AddAttribute(19, "SelectAll", true);
                        __builder5.AddAttribute(20, "Dense", true);
                        // Each option's text is looked up in the localizer by the value's fully
                        // qualified name, so every enum value needs a matching resource key or the
                        // key itself is shown.
                        __builder5.AddAttribute(21, "ToStringFunc", (System.Func<DalleRio.Application.Menu.Composition.SalesAreaTypes, string>)((i) => L[i.GetFullyQualifiedName()]));

                        // SelectedValues and SelectedValuesChanged make a two-way binding: when
                        // the user changes the selection, the callback assigns the new set to
                        // SelectedSalesAreas, and the next render passes it back in.
                        __builder5.AddAttribute(22, "SelectedValues", SelectedSalesAreas);
                        __builder5.AddAttribute(23, "SelectedValuesChanged", EventCallback.Factory.Create<System.Collections.Generic.IEnumerable<DalleRio.Application.Menu.Composition.SalesAreaTypes>>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => SelectedSalesAreas = __value, SelectedSalesAreas)));

                        __builder5.AddAttribute(24, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                        {
                            // The options come from SalesAreas, while the selection is held
                            // separately in SelectedSalesAreas. A selected value that is not in
                            // SalesAreas has no option to show it.
                            foreach (SalesAreaTypes item in SalesAreas)
                            {
                                // The helper opens one select item for each sales area, reusing
                                // sequence numbers 25 and 26 on every pass of the loop.
                                __Blazor.DalleRio.Web.Client.Pages.Kitchen.Kitchen.TypeInference.CreateMudSelectItem_0(__builder6, 25, 26, item);
                            }
                        }
                        ));
                        __builder5.CloseComponent();
                    }
                    ));
                    __builder4.CloseComponent();

                    // The station menu is rendered only when KitchenStations has entries, and this
                    // same check decides below whether cards can be disabled for station mismatch.
                    if (KitchenStations.Any())
                    {
                        // Menu label: with no stations selected it shows the localized stations
                        // caption. With exactly one selected it shows that station's name. With
                        // more it shows the count and the caption, so three selected gives "3 "
                        // followed by the caption.
                        string selectedStationName = !SelectedKitchenStations.Any()
                            ? L["DalleRio.Portal.Components.Menus.Forms.BulkActions.Models.BulkActionType.KitchenStations"]
                            : SelectedKitchenStations.Count() == 1
                            ? SelectedKitchenStations.First().Name
                            : $"{SelectedKitchenStations.Count()} {L["DalleRio.Portal.Components.Menus.Forms.BulkActions.Models.BulkActionType.KitchenStations"]}";

                        __builder4.OpenComponent<MudBlazor.MudItem>(27);
                        __builder4.AddAttribute(28, "Class", "d-none d-sm-flex");
                        __builder4.AddAttribute(29, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                        {
                            __builder5.OpenComponent<MudBlazor.MudMenu>(30);
                            __builder5.AddAttribute(31, "Label", selectedStationName);
                            __builder5.AddAttribute(32, "Dense", true);
                            __builder5.AddAttribute(33, "Variant", MudBlazor.Variant.Outlined);
                            // The menu's end icon is passed as raw SVG path markup rather than an
                            // icon constant.
                            __builder5.AddAttribute(34, "EndIcon", (string)"<path d=\"M0 0h24v24H0V0z\" fill=\"none\"/><path d=\"M7.41 8.59L12 13.17l4.59-4.58L18 10l-6 6-6-6 1.41-1.41z\"/>");
                            __builder5.AddAttribute(35, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                            {
                                // The menu groups stations by KitchenStationMenus. Each group
                                // shows its name as a heading, then a checkbox per station, so a
                                // station listed under two menus appears twice.
                                foreach (KitchenStationMenuModel menu in KitchenStationMenus)
                                {
                                    __builder6.OpenComponent<MudBlazor.MudStack>(36);
                                    __builder6.AddAttribute(37, "Class", "pt-2 mx-4");
                                    __builder6.AddAttribute(38, "Row", false);
                                    __builder6.AddAttribute(39, "Spacing", 0);
                                    __builder6.AddAttribute(40, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) =>
                                    {
                                        __builder7.OpenComponent<MudBlazor.MudText>(41);
                                        __builder7.AddAttribute(42, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) =>
                                        {
                                            __builder8.AddContent(43, menu.Name);
                                        }
                                        ));
                                        __builder7.CloseComponent();
                                        foreach (KitchenStationModel station in menu.KitchenStations)
                                        {
                                            __builder7.OpenComponent<MudBlazor.MudCheckBox<bool>>(44);
                                            // Value is read from station.Checked on each render,
                                            // so a checkbox only stays ticked if
                                            // ToggleKitchenStationSelection or other base code
                                            // updates that flag.
                                            __builder7.AddAttribute(45, "Value", station.Checked);
                                            // Station checkboxes do not bind Value directly. A
                                            // change goes through ToggleKitchenStationSelection
                                            // with the new value, which can update the selection
                                            // before the next render.
                                            __builder7.AddAttribute(46, "ValueChanged", EventCallback.Factory.Create<bool>(this, (System.Func<bool, System.Threading.Tasks.Task>)((c) => ToggleKitchenStationSelection(station, c))));
                                            __builder7.AddAttribute(47, "Class", "pl-2");
                                            __builder7.AddAttribute(48, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) =>
                                            {
                                                __builder8.AddContent(49, station.Name);
                                            }
                                            ));
                                            __builder7.CloseComponent();
                                        }
                                    }
                                    ));
                                    __builder6.CloseComponent();
                                }
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                    }

                    __builder4.OpenComponent<MudBlazor.MudItem>(50);
                    __builder4.AddAttribute(51, "Class", "d-none d-sm-flex");
                    __builder4.AddAttribute(52, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                    {
                        __builder5.OpenComponent<MudBlazor.MudButton>(53);
                        // Reset calls ResetFilter with the click arguments, and the button is
                        // disabled whenever CanReset is false.
                        __builder5.AddAttribute(54, "OnClick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, ResetFilter));
                        __builder5.AddAttribute(55, "Variant", MudBlazor.Variant.Filled);
                        __builder5.AddAttribute(56, "Color", MudBlazor.Color.Primary);
                        __builder5.AddAttribute(57, "Disabled", !CanReset);
                        __builder5.AddAttribute(58, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                        {
                            __builder6.AddContent(59, (string)L["DalleRio.Web.Client.Kitchen.ResetFilter"]);
                        }
                        ));
                        __builder5.CloseComponent();
                    }
                    ));
                    __builder4.CloseComponent();
                    // The spacer grows to fill the row, which pushes the screen-setup button and
                    // the search field to the far end of the toolbar.
                    __builder4.AddMarkupContent(60, "\n\n            ");
                    __builder4.OpenComponent<MudBlazor.MudSpacer>(61);
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(62, "\n            ");
                    __builder4.OpenComponent<MudBlazor.MudItem>(63);
                    __builder4.AddAttribute(64, "Class", "d-none d-sm-flex");
                    __builder4.AddAttribute(65, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                    {
                        __builder5.OpenComponent<MudBlazor.MudButton>(66);
                        // The click arguments are discarded and the returned task is handed to the
                        // event callback, so the dialog call is awaited before the component
                        // re-renders.
                        __builder5.AddAttribute(67, "OnClick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (Microsoft.AspNetCore.Components.Web.MouseEventArgs _) => ShowScreenSetupDialogAsync()));
                        __builder5.AddAttribute(68, "Variant", MudBlazor.Variant.Outlined);
                        __builder5.AddAttribute(69, "Color", MudBlazor.Color.Secondary);
                        __builder5.AddAttribute(70, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                        {
                            __builder6.OpenComponent<MudBlazor.MudIcon>(71);
                            __builder6.AddAttribute(72, "Icon", Icon.Eye.Solid);
                            __builder6.AddAttribute(73, "Size", MudBlazor.Size.Small);
                            __builder6.AddAttribute(74, "Style", "font-size:1rem;margin-right: 5px;");
                            __builder6.CloseComponent();
                            __builder6.AddMarkupContent(75, "\n                    ");
                            __builder6.AddContent(76, (string)L["DalleRio.Web.Client.Kitchen.ScreenSetup"]);
                        }
                        ));
                        __builder5.CloseComponent();
                    }
                    ));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(77, "\n            ");
                    __builder4.OpenComponent<MudBlazor.MudItem>(78);
                    __builder4.AddAttribute(79, "Class", "d-none d-sm-flex");
                    __builder4.AddAttribute(80, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                    {
                        // Search box with an end adornment icon, bound two-way to SearchTerm. Each
                        // value the field reports is assigned back to SearchTerm.
                        __Blazor.DalleRio.Web.Client.Pages.Kitchen.Kitchen.TypeInference.CreateMudTextField_1(__builder5, 81, 82, "mt-0", 83, (string)L["DalleRio.Web.Client.Kitchen.Filter"], 84, true, 85, MudBlazor.Adornment.End, 86, "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M15.5 14h-.79l-.28-.27C15.41 12.59 16 11.11 16 9.5 16 5.91 13.09 3 9.5 3S3 5.91 3 9.5 5.91 16 9.5 16c1.61 0 3.09-.59 4.23-1.57l.27.28v.79l5 4.99L20.49 19l-4.99-5zm-6 0C7.01 14 5 11.99 5 9.5S7.01 5 9.5 5 14 7.01 14 9.5 11.99 14 9.5 14z\"/>", 87, MudBlazor.Size.Small, 88, SearchTerm, 89, Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => SearchTerm = __value, SearchTerm)));
                    }
                    ));
                    __builder4.CloseComponent();
                }
                ));
                __builder3.CloseComponent();
            }
            ));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(90, "\n    ");
            __builder2.OpenComponent<MudBlazor.MudItem>(91);
            __builder2.AddAttribute(92, "xs", 12);
            __builder2.AddAttribute(93, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
            {
                // The body shows exactly one of three states, checked in order: the loading
                // message while IsLoading is true, the no-data message when FilteredOrders is null
                // or empty, and otherwise the order grid.
                if (IsLoading)
                {
                    __builder3.OpenComponent<MudBlazor.MudGrid>(94);
                    __builder3.AddAttribute(95, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                    {
                        __builder4.OpenComponent<MudBlazor.MudItem>(96);
                        __builder4.AddAttribute(97, "xs", 12);
                        __builder4.AddAttribute(98, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                        {
                            __builder5.OpenComponent<MudBlazor.MudStack>(99);
                            __builder5.AddAttribute(100, "Justify", (MudBlazor.Justify?)MudBlazor.Justify.Center);
                            __builder5.AddAttribute(101, "Row", true);
                            __builder5.AddAttribute(102, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                            {
                                __builder6.OpenComponent<MudBlazor.MudText>(103);
                                __builder6.AddAttribute(104, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) =>
                                {
                                    __builder7.AddContent(105, (string)L["Loading"]);
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                }
                else if (FilteredOrders.IsNullOrEmpty())
                {
                    __builder3.OpenComponent<MudBlazor.MudGrid>(106);
                    __builder3.AddAttribute(107, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                    {
                        __builder4.OpenComponent<MudBlazor.MudItem>(108);
                        __builder4.AddAttribute(109, "xs", 12);
                        __builder4.AddAttribute(110, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                        {
                            __builder5.OpenComponent<MudBlazor.MudStack>(111);
                            __builder5.AddAttribute(112, "Justify", (MudBlazor.Justify?)MudBlazor.Justify.Center);
                            __builder5.AddAttribute(113, "Row", true);
                            __builder5.AddAttribute(114, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                            {
                                __builder6.OpenComponent<MudBlazor.MudText>(115);
                                __builder6.AddAttribute(116, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) =>
                                {
                                    __builder7.AddContent(117, (string)L["NoData"]);
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                }
                else
                {
                    // Only the current page is rendered. With Take 8 and Skip 16, orders 17
                    // through 24 are shown, and a short last page just shows fewer cards. The
                    // slice is materialised once so the loop below does not re-run the filtering.
                    List<KitchenOrderListViewModel> orders = FilteredOrders.Skip(Skip).Take(Take).ToList();

                    __builder3.OpenComponent<MudBlazor.MudGrid>(118);
                    __builder3.AddAttribute(119, "Class", "d-flex flex-wrap justify-start");
                    // The grid height is tied to the viewport less the app bar and a fixed 200px,
                    // and each card's height is a fraction of this.
                    __builder3.AddAttribute(120, "Style", "height:calc((100vh) - var(--mud-appbar-height) - 200px)");
                    __builder3.AddAttribute(121, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                    {
                        foreach (KitchenOrderListViewModel order in orders)
                        {
                            __builder4.OpenComponent<MudBlazor.MudItem>(122);
                            // xs is the number of twelfths of a row each card spans, so
                            // ColumnsCount 3 gives four cards per row and 6 gives two.
                            __builder4.AddAttribute(123, "xs", KitchenScreenState.ColumnsCount);
                            // Each card's height is the grid height divided by RowsCount, so
                            // RowsCount 2 makes each card half the grid.
                            __builder4.AddAttribute(124, "Style", (string)$"height:calc((100% / {KitchenScreenState.RowsCount}))");
                            __builder4.AddAttribute(125, "Class", "pa-1");
                            __builder4.AddAttribute(126, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                            {
                                // Each card gets the order plus shared state (confirmed remarks,
                                // marked products, screen settings, station data). Its events all
                                // come back to base methods on this page, so the card itself does
                                // not change the order list.
                                __builder5.OpenComponent<OrderCard>(127);
                                __builder5.AddAttribute(128, "IsProcess", IsProcess);
                                __builder5.AddAttribute(129, "Order", order);
                                __builder5.AddAttribute(130, "ConfirmRemarks", ConfirmRemarks);
                                __builder5.AddAttribute(131, "MarkedProducts", MarkedProducts);
                                __builder5.AddAttribute(132, "CardHeight", "100%");
                                __builder5.AddAttribute(133, "KitchenSync", KitchenScreenSettings.KitchenSync);
                                __builder5.AddAttribute(134, "MarkableProductsAsComplete", KitchenScreenSettings.MarkProductsAsComplete);
                                __builder5.AddAttribute(135, "TimeTheKitchenOrders", KitchenScreenSettings.TimeTheKitchenOrders);
                                // Status changes, remark confirmations, product completion marks
                                // and kitchen start times raised by a card are each routed to the
                                // matching base handler through EventCallbacks bound to this
                                // component, so each event also triggers a re-render here.
                                __builder5.AddAttribute(136, "OnSetOrderLineStatus", EventCallback.Factory.Create<SetOrderLineStatusModel>(this, SetOrderLineStatusAsync));
                                __builder5.AddAttribute(137, "OnConfirmRemark", EventCallback.Factory.Create<Guid>(this, ConfirmRemark));
                                __builder5.AddAttribute(138, "OnMarkProductAsCompleted", EventCallback.Factory.Create<MarkedProduct>(this, OnMarkProductAsCompletedChanged));
                                __builder5.AddAttribute(139, "OnSetKitchenStartAt", EventCallback.Factory.Create<Guid>(this, SetKitchenStartAt));
                                __builder5.AddAttribute(140, "KitchenStationFilterType", KitchenScreenState.FilterType);
                                // A card is disabled only when stations exist and none of its
                                // order lines has a PublicId in any selected station's PublicIds.
                                // With stations but none selected, every card is disabled. With no
                                // stations at all, no card is disabled for this reason.
                                __builder5.AddAttribute(141, "DisableButtons", KitchenStations.Any() && !order.OrderLines.Any(o => SelectedKitchenStations.Any(a => a.PublicIds.Contains(o.PublicId))));
                                __builder5.AddAttribute(142, "KitchenStations", KitchenStations);
                                __builder5.AddAttribute(143, "SelectedKitchenStations", SelectedKitchenStations);
                                __builder5.AddAttribute(144, "HasKitchenStations", HasKitchenStations);
                                __builder5.CloseComponent();
                            }
                            ));
                            __builder4.CloseComponent();
                        }
                    }
                    ));
                    __builder3.CloseComponent();
                }

                // The pagination row sits outside the three-way body switch, so it is drawn under
                // the loading and no-data messages too.
                __builder3.OpenComponent<MudBlazor.MudItem>(145);
                __builder3.AddAttribute(146, "xs", 12);
                __builder3.AddAttribute(147, "Class", "pt-2");
                __builder3.AddAttribute(148, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                {
                    // Pagination appears whenever FilteredOrders has items, including while
                    // IsLoading is true, and disappears when the filter leaves nothing.
                    if (FilteredOrders.Any())
                    {
                        __builder4.OpenComponent<MudBlazor.MudStack>(149);
                        __builder4.AddAttribute(150, "Justify", (MudBlazor.Justify?)MudBlazor.Justify.Center);
                        __builder4.AddAttribute(151, "Row", true);
                        __builder4.AddAttribute(152, "Spacing", 2);
                        __builder4.AddAttribute(153, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                        {
                            __builder5.OpenComponent<MudBlazor.MudPagination>(154);
                            __builder5.AddAttribute(155, "ShowFirstButton", true);
                            __builder5.AddAttribute(156, "ShowLastButton", true);
                            __builder5.AddAttribute(157, "Size", MudBlazor.Size.Large);
                            // Page count is the order count divided by Take, rounded up. The 1M
                            // factor makes the division decimal so it is not truncated: 17 orders
                            // with Take 8 gives 2.125, which becomes 3 pages. Take must not be
                            // zero here, since decimal division by zero throws.
                            __builder5.AddAttribute(158, "Count", Convert.ToInt32(Math.Ceiling(FilteredOrders.Count() / (1M * Take))));
                            __builder5.AddAttribute(159, "Class", "pa-4");
                            // Selected is bound two-way to the pager: clicking a page assigns the
                            // new page number to Selected, and the next render shows that page as
                            // active.
                            __builder5.AddAttribute(160, "Selected", Selected);
                            __builder5.AddAttribute(161, "SelectedChanged", EventCallback.Factory.Create<System.Int32>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => Selected = __value, Selected)));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                }
                ));
                __builder3.CloseComponent();
            }
            ));
            __builder2.CloseComponent();
        }
        ));
        __builder.CloseComponent();
    }
}
