/*
 * Builds the page served at "/orders" in code with a RenderTreeBuilder rather than Razor markup.
 * It renders a borderless white MudPaper holding a MudTabs with three panels: the order list, the
 * order map and the new-order form. Each panel hosts one child component. After rendering, the tab
 * strip and every panel are captured into the properties Tabs, OrderListPanel, OrderMapPanel and
 * NewOrderPanel. Two panels can be disabled from state checked on each render:
 * IsStoreOnTerminating and IsEnableCreateOrder().
 */
using DalleRio.Application.Authorization;
using DalleRio.Application.Client;
using DalleRio.Web.Client.Pages.Order.NewOrder;
using DalleRio.Web.Domain;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;
using DalleRio.Web.Client.Pages.Order.OrderList;
using DalleRio.Web.Client.Pages.Order.OrderMap;
using DalleRio.SSC.Domain;
using DalleRio.SSC;
using DalleRio.Application.Identity;

namespace DalleRio.Web.Client.Pages.Order
{
    [Route("/orders")]
    public class Orders : OrdersBase
    {
        /// <summary>
        /// Each sequence number is a fixed literal, so Blazor's diffing can match frames between
        /// renders. The paper's height is the MudBlazor content height minus 24px.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudPaper>(0);
            builder.AddAttribute(1, "Height", "calc(var(--mud-content-height) - 24px)");
            builder.AddAttribute(2, "Elevation", 0);
            builder.AddAttribute(3, "Style", "background-color:white;");
            builder.AddAttribute(4, "ChildContent", (RenderFragment)BuildTabs);
            builder.CloseComponent();
        }

        private void BuildTabs(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudTabs>(5);
            builder.AddAttribute(6, "Outlined", true);
            builder.AddAttribute(7, "Rounded", true);
            builder.AddAttribute(8, "Border", true);
            builder.AddAttribute(9, "ApplyEffectsToContainer", true);
            builder.AddAttribute(10, "ChildContent", (RenderFragment)BuildPanels);
            // Blazor fills component references only after a render, so Tabs is null until the
            // first render completes.
            builder.AddComponentReferenceCapture(34, value => Tabs = (MudTabs)value);
            builder.CloseComponent();
        }

        private void BuildPanels(RenderTreeBuilder builder)
        {
            // Order list
            builder.OpenComponent<MudTabPanel>(11);
            // Panel titles are looked up through Localize on every render.
            builder.AddAttribute(12, "Text", Localize("DalleRio.Web.Client.Pages.OrderList.PosOrderlistLabel"));
            builder.AddAttribute(13, "Icon", DalleRio.Application.Client.Icon.ListUl.Solid);
            builder.AddAttribute(14, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<OrderList.OrderList>(15);
                content.CloseComponent();
            }));
            // Captured panel references let the inherited code address each tab directly.
            builder.AddComponentReferenceCapture(16, value => OrderListPanel = (MudTabPanel)value);
            builder.CloseComponent();
            builder.AddMarkupContent(17, "\n        ");

            // Order map
            builder.OpenComponent<MudTabPanel>(18);
            // The map tab is greyed out while IsStoreOnTerminating is true, but the panel itself
            // is still rendered.
            builder.AddAttribute(19, "Disabled", IsStoreOnTerminating);
            builder.AddAttribute(20, "Text", Localize("DalleRio.Web.Client.Pages.OrderList.PosOrderMapLabel"));
            builder.AddAttribute(21, "Icon", DalleRio.Application.Client.Icon.Route.Solid);
            builder.AddAttribute(22, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<OrderMap.OrderMap>(23);
                content.CloseComponent();
            }));
            builder.AddComponentReferenceCapture(24, value => OrderMapPanel = (MudTabPanel)value);
            builder.CloseComponent();
            builder.AddMarkupContent(25, "\n        ");

            // New order
            builder.OpenComponent<MudTabPanel>(26);
            // IsEnableCreateOrder() is evaluated twice here. When it returns false, the tab is
            // disabled and the tooltip shows the localized not-authorized text; when it returns
            // true, the tooltip is an empty string.
            builder.AddAttribute(27, "Disabled", !IsEnableCreateOrder());
            builder.AddAttribute(28, "ToolTip", IsEnableCreateOrder() ? string.Empty : Localize("DalleRio.Common.Text.NotAuthorized"));
            builder.AddAttribute(29, "Text", Localize("DalleRio.Web.Client.Pages.OrderList.PosNewOrderLabel"));
            builder.AddAttribute(30, "Icon", DalleRio.Application.Client.Icon.ShoppingCart.Solid);
            builder.AddAttribute(31, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<NewOrder.NewOrder>(32);
                content.CloseComponent();
            }));
            builder.AddComponentReferenceCapture(33, value => NewOrderPanel = (MudTabPanel)value);
            builder.CloseComponent();
        }

        /// <summary>
        /// Returns whatever the L indexer yields for the key; no fallback is applied here.
        /// </summary>
        private string Localize(string key)
        {
            return L[key];
        }
    }
}
